/*
 * Mutable search hit made of a title, description, open-document URL and image URL, each null
 * until set. encodeSearchText in XPRemoteSearch builds new instances of it to hold encoded copies
 * of an implementation's records.
 */
using System;

namespace com.dalrilia.remote.search.xp
{
	public class XPSearchRecord:IXPSearchRecord
	{
		private String title;
		private String description;
		private String openDocumentURL;
		private String imageURL;
		public XPSearchRecord()
		{
		}
		public virtual String GetTitle()
		{
			return title;
		}
		public virtual void SetTitle(String title)
		{
			this.title = title;
		}
		public virtual String GetDescription()
		{
			return description;
		}
		public virtual void SetDescription(String description)
		{
			this.description = description;
		}
		public virtual String GetOpenDocumentURL()
		{
			return openDocumentURL;
		}
		public virtual void SetOpenDocumentURL(String openDocumentURL)
		{
			this.openDocumentURL = openDocumentURL;
		}
		public virtual String GetImageURL()
		{
			return imageURL;
		}
		public virtual void SetImageURL(String imageURL)
		{
			this.imageURL = imageURL;
		}
	}
}
