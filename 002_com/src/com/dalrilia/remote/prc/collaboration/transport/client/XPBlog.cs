/*
 * Mutable bean for a blog's id, containing project id, author, creation time and name. Each field
 * has one getter and one setter, and no value is checked.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPBlog
	{

		private int id;
		private int containingProjectId;
		private string author;
		/// <summary>
		/// Typed as object, so any value fits. Nothing here checks that it is a date, and it stays
		/// null until it is set.
		/// </summary>
		private object created;
		private string name;

		public XPBlog()
		{
		}

		public virtual int getId()
		{
			return id;
		}

		public virtual void setId(int id)
		{
			this.id = id;
		}

		public virtual int getContainingProjectId()
		{
			return containingProjectId;
		}

		public virtual void setContainingProjectId(int containingProjectId)
		{
			this.containingProjectId = containingProjectId;
		}

		public virtual string getAuthor()
		{
			return author;
		}

		public virtual void setAuthor(string author)
		{
			this.author = author;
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
