/*
 * Mutable bean describing one stored version of a document: its document id, version number and
 * display string, check-in date, user id and name, comments and byte size. Each setter stores its
 * argument without checks.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPDocumentVersion
	{
		private int documentId;
		/// <summary>
		/// The int number and the display string are set separately, so nothing keeps them
		/// consistent.
		/// </summary>
		private int versionNumber;
		private string versionDisplayString;
		/// <summary>
		/// Typed as object and null until setCheckInDate runs.
		/// </summary>
		private object checkInDate;
		private int userId;
		private string userName;
		private string comments;
		/// <summary>
		/// A long, so sizes beyond the int range fit. Negative values are not rejected.
		/// </summary>
		private long numberBytes;

		public XPDocumentVersion()
		{
		}

		public virtual int getDocumentId()
		{
			return documentId;
		}

		public virtual void setDocumentId(int documentId)
		{
			this.documentId = documentId;
		}

		public virtual int getVersionNumber()
		{
			return versionNumber;
		}

		public virtual void setVersionNumber(int versionNumber)
		{
			this.versionNumber = versionNumber;
		}

		public virtual string getVersionDisplayString()
		{
			return versionDisplayString;
		}

		public virtual void setVersionDisplayString(string versionDisplayString)
		{
			this.versionDisplayString = versionDisplayString;
		}

		public virtual object getCheckInDate()
		{
			return checkInDate;
		}

		public virtual void setCheckInDate(object checkInDate)
		{
			this.checkInDate = checkInDate;
		}

		public virtual int getUserId()
		{
			return userId;
		}

		public virtual void setUserId(int userId)
		{
			this.userId = userId;
		}

		public virtual string getUserName()
		{
			return userName;
		}

		public virtual void setUserName(string userName)
		{
			this.userName = userName;
		}

		public virtual string getComments()
		{
			return comments;
		}

		public virtual void setComments(string comments)
		{
			this.comments = comments;
		}

		public virtual long getNumberBytes()
		{
			return numberBytes;
		}

		public virtual void setNumberBytes(long numberBytes)
		{
			this.numberBytes = numberBytes;
		}

	}

}
