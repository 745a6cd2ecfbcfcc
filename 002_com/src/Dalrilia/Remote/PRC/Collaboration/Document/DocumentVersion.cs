/*
 * A plain holder for one document version. Each setter stores its value without checks, so any
 * field left unset keeps its type's default: null for the strings and zero for the numbers.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
	public class DocumentVersion
	{
		private int documentId;
		private int versionNumber;
		private String versionDisplayString;
		/// <summary>
		/// When never assigned, this holds DateTime.MinValue, the struct's default.
		/// </summary>
		private DateTime checkInDate;
		private int userId;
		private string userName;
		private string comments;
		/// <summary>
		/// Uses long, so sizes above int.MaxValue (about 2 GB) still fit.
		/// </summary>
		private long numberBytes;

		public int DocumentId
		{
			get { return documentId; }
			set { documentId = value; }
		}

		public int VersionNumber
		{
			get { return versionNumber; }
			set { versionNumber = value; }
		}

		public String VersionDisplayString
		{
			get { return versionDisplayString; }
			set { versionDisplayString = value; }
		}

		public System.DateTime CheckInDate
		{
			get { return checkInDate; }
			set { checkInDate = value; }
		}

		public int UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		public string Comments
		{
			get { return comments; }
			set { comments = value; }
		}

		public long NumberBytes
		{
			get { return numberBytes; }
			set { numberBytes = value; }
		}
	}
}
