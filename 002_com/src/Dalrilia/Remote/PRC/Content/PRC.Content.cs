using System;

namespace Dalrilia.Remote.PRC.Content
{
	/// <summary>
	/// The Content Service SDK adds two new exceptions
	/// to the exception hierarchy: ContentException
	/// and ContentSecurityException.
	/// </summary>
	public class ContentException : ApplicationException
	{
		public ContentException(Exception cause) : base(null, cause)
		{
			// intentionally empty
		}

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ContentException() : base()
		{
			// intentionally empty
		}

		/// <summary>
		/// This constructor overrides the default with a message.
		/// </summary>
		public ContentException(string msg) : base(msg)
		{
			// intentionally empty
		}

		/// <summary>
		/// This constructor overrides the default with a message and
		/// a chained exception.
		/// </summary>
		public ContentException(Exception cause, string msg) : base(msg, cause){
			// intentionally empty
		}
	}

	/// <summary>
	/// This is a wrapper class for IXPContentFactory
	/// </summary>
	internal class ContentFactoryWrapper : IContentFactory
	{
		private com.dalrilia.remote.prc.content.IXPContentFactory wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public ContentFactoryWrapper(com.dalrilia.remote.prc.content.IXPContentFactory wrappedInterface)
		{
			// Runs before any wrapper is handed out, so that enum mappings are set up before
			// members such as the ACL role and member conversions use them. It runs again each
			// time a factory is built.
			EnumMapInitializer.mapEnumInstances();
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}



 #region IContentFactory Members

		public Dalrilia.Remote.PRC.Content.Item.IContentItemManager GetContentItemManager()
		{
			com.dalrilia.remote.prc.content.item.IXPContentItemManager returnObj = wrappedInterface.getContentItemManager();
		
			Dalrilia.Remote.PRC.Content.Item.IContentItemManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.Item.ContentItemManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplateManager GetDataEntryTemplateManager()
		{
			com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplateManager returnObj = wrappedInterface.getDataEntryTemplateManager();
		
			Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplateManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.DataEntryTemplate.DataEntryTemplateManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.Folder.IFolderManager GetFolderManager()
		{
			com.dalrilia.remote.prc.content.folder.IXPFolderManager returnObj = wrappedInterface.getFolderManager();
		
			Dalrilia.Remote.PRC.Content.Folder.IFolderManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.Folder.FolderManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.PresentationTemplate.IPresentationTemplateManager GetPresentationTemplateManager()
		{
			com.dalrilia.remote.prc.content.presentationtemplate.IXPPresentationTemplateManager returnObj = wrappedInterface.getPresentationTemplateManager();
		
			Dalrilia.Remote.PRC.Content.PresentationTemplate.IPresentationTemplateManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.PresentationTemplate.PresentationTemplateManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.Property.IPropertyManager GetPropertyManager()
		{
			com.dalrilia.remote.prc.content.property.IXPPropertyManager returnObj = wrappedInterface.getPropertyManager();
		
			Dalrilia.Remote.PRC.Content.Property.IPropertyManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.Property.PropertyManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.PresentationTemplate.IPublishablePresentationTemplateManager GetPublishablePresentationTemplateManager()
		{
			com.dalrilia.remote.prc.content.presentationtemplate.IXPPublishablePresentationTemplateManager returnObj = wrappedInterface.getPublishablePresentationTemplateManager();
		
			Dalrilia.Remote.PRC.Content.PresentationTemplate.IPublishablePresentationTemplateManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.PresentationTemplate.PublishablePresentationTemplateManagerWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionListManager GetSelectionListManager()
		{
			com.dalrilia.remote.prc.content.selectionlist.IXPSelectionListManager returnObj = wrappedInterface.getSelectionListManager();
		
			Dalrilia.Remote.PRC.Content.SelectionList.ISelectionListManager proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListManagerWrapper(returnObj);

			return proxyReturn;
		}

		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

	/// <summary>
	/// The Content Service SDK adds two new exceptions
	/// to the exception hierarchy: ContentException
	/// and ContentSecurityException.
	/// </summary>
	public class ContentSecurityException : ContentException
	{
		/// <summary>
		/// This constructor overrides the default.
		/// </summary>
		public ContentSecurityException() : base()
		{
			// intentionally empty
		}

		/// <summary>
		/// This constructor overrides the default and takes a message.
		/// </summary>
		public ContentSecurityException(string msg) : base(msg)
		{
			// intentionally empty
		}

		/// <summary>
		/// This constructor overrides the default and takes a message
		/// and a chained exception.
		/// </summary>
		public ContentSecurityException(Exception cause, string msg) : base(cause, msg)
		{
			// intentionally empty
		}
	}
}
