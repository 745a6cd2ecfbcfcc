/*
 * Holds one wiki page as plain fields, each declared next to its getter and setter. The fields
 * cover content and raw content, names, url, revision, view count, ids, author and last modifier,
 * and created and last-modified values stored as objects. content and rawContent are separate
 * fields, so setting one never updates the other. Nothing is validated, and every value starts at
 * its type default until set.
 */
using System;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPWikiPage
	{
		public XPWikiPage() 
		{
		}

		/// <summary>
		/// Independent of rawContent; the class never derives one from the other.
		/// </summary>
		private String content;
		public virtual String getContent()
		{
			return this.content;
		}
		
		public virtual void setContent(String content)
		{
			this.content = content;
		}
		
		
		private String rawContent;
		public virtual String getRawContent()
		{
			return this.rawContent;
		}
		public virtual void setRawContent(String rawContent)
		{
			this.rawContent = rawContent;
		}
		
		private String displayName;
		public virtual String getDisplayName()
		{
			return this.displayName;
		}
		public virtual void setDisplayName(String displayName)
		{
			this.displayName = displayName;
		}

		private String url;
		public virtual String getUrl()
		{
			return this.url;
		}
		public virtual void setUrl(String url)
		{
			this.url = url;
		}

		/// <summary>
		/// A plain int starting at 0; this class never increments it, and numberOfViews works the
		/// same way.
		/// </summary>
		private int revision;
		public virtual int getRevision()
		{
			return this.revision;
		}
		public virtual void setRevision(int revision)
		{
			this.revision = revision;
		}

		private int numberOfViews;
		public virtual int getNumberOfViews()
		{
			return this.numberOfViews;
		}
		public virtual void setNumberOfViews(int numberOfViews)
		{
			this.numberOfViews = numberOfViews;
		}

		private int id;
		public virtual int getId()
		{
			return this.id;
		}
		public virtual void setId(int id)
		{
			this.id = id;
		}

		/// <summary>
		/// These accessors use "ID" casing, unlike getContainingProjectId in XPTask and XPTaskList.
		/// </summary>
		private int containingProjectID;

		public virtual int getContainingProjectID()
		{
			return containingProjectID;
		}

		public virtual void setContainingProjectID(int containingProjectID)
		{
			this.containingProjectID = containingProjectID;
		}

		private String author;
		public virtual String getAuthor()
		{
			return this.author;
		}
		public virtual void setAuthor(String author)
		{
			this.author = author;
		}

		private String lastModifiedBy;
		public virtual String getLastModifiedBy()
		{
			return this.lastModifiedBy;
		}
		public virtual void setLastModifiedBy(String lastModifiedBy)
		{
			this.lastModifiedBy = lastModifiedBy;
		}

		/// <summary>
		/// Both date holders are untyped objects, returned exactly as stored.
		/// </summary>
		private Object lastModified;
		public virtual Object getLastModified()
		{
			return this.lastModified;
		}
		public virtual void setLastModified(Object lastModified)
		{
			this.lastModified = lastModified;
		}

		private Object created;
		public virtual Object getCreated()
		{
			return this.created;
		}
		public virtual void setCreated(Object created)
		{
			this.created = created;
		}

		private String name;
		public virtual String getName()
		{
			return this.name;
		}
		public virtual void setName(String name)
		{
			this.name = name;
		}
	}
}
