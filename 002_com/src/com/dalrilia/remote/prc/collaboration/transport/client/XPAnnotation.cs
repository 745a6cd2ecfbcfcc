/*
 * Holds one annotation's parent id, author, content and creation time as a plain mutable bean.
 * DTOConverter copies it field by field to and from the SOAP Annotation type.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPAnnotation
	{
		private int parentID;
		/// <summary>
		/// Typed as object. When DTOConverter fills it, it holds an XPDateTime wrapping the
		/// DateTime from the wire, or null.
		/// </summary>
		private object created;
		private string author;
		private string content;

		public XPAnnotation()
		{
		}

		public virtual int getParentID()
		{
			return parentID;
		}

		public virtual void setParentID(int parentID)
		{
			this.parentID = parentID;
		}

		public virtual object getCreated()
		{
			return created;
		}

		public virtual void setCreated(object created)
		{
			this.created = created;
		}

		public virtual string getAuthor()
		{
			return author;
		}

		public virtual void setAuthor(string author)
		{
			this.author = author;
		}

		public virtual string getContent()
		{
			return content;
		}

		public virtual void setContent(string content)
		{
			this.content = content;
		}
	}
}
