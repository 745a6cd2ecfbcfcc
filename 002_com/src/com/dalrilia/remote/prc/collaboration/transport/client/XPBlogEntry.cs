/*
 * Mutable bean for one blog entry: its title, content and name, the ids of itself, its blog and
 * its project, plus author, last editor and two timestamps. Each setter stores its argument as
 * given, with no validation. Null strings and any int, including 0 or negative ids, are accepted
 * and returned unchanged.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPBlogEntry
	{

		private string title;
		private string content;
		/// <summary>
		/// Id of the blog that holds this entry. It is a plain int, and nothing here checks it
		/// against any XPBlog id.
		/// </summary>
		private int containingBlogID;
		private int containingProjectID;
		private int id;
		private string author;
		private string lastModifiedBy;
		/// <summary>
		/// Both timestamps are typed as object, so callers must cast them. Each stays null until
		/// its setter runs.
		/// </summary>
		private object lastModified;
		private object created;
		private string name;

		public XPBlogEntry()
		{
		}

		public virtual string getTitle()
		{
			return title;
		}

		public virtual void setTitle(string title)
		{
			this.title = title;
		}

		public virtual string getContent()
		{
			return content;
		}

		public virtual void setContent(string content)
		{
			this.content = content;
		}

		public virtual int getContainingBlogID()
		{
			return containingBlogID;
		}

		public virtual void setContainingBlogID(int containingBlogID)
		{
			this.containingBlogID = containingBlogID;
		}

		public virtual int getContainingProjectID()
		{
			return containingProjectID;
		}

		public virtual void setContainingProjectID(int containingProjectID)
		{
			this.containingProjectID = containingProjectID;
		}

		public virtual int getId()
		{
			return id;
		}

		public virtual void setId(int id)
		{
			this.id = id;
		}

		public virtual string getAuthor()
		{
			return author;
		}

		public virtual void setAuthor(string author)
		{
			this.author = author;
		}

		public virtual string getLastModifiedBy()
		{
			return lastModifiedBy;
		}

		public virtual void setLastModifiedBy(string lastModifiedBy)
		{
			this.lastModifiedBy = lastModifiedBy;
		}

		public virtual object getLastModified()
		{
			return lastModified;
		}

		public virtual void setLastModified(object lastModified)
		{
			this.lastModified = lastModified;
		}

		public virtual object getCreated()
		{
			return created;
		}

		public virtual void setCreated(object created)
		{
			this.created = created;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

	}

}
