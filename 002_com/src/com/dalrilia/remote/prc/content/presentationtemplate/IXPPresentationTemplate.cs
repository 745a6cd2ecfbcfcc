using System;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.content.presentationtemplate
{
	
	/// <summary> IXPPresentationTemplate provides property accessors for a presentation template. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="IXPPresentationTemplate.store" /> is called.
	/// </summary>

	public interface IXPPresentationTemplate
	{
		/// <summary>
		/// Setters change only the cached copy; nothing is written until store is called.
		/// </summary>
		void store();
		System.String getTemplateText();
		void  setTemplateText(System.String templateText);
		/// <summary>
		/// Flags use System.Boolean, matching the content item contract.
		/// </summary>
		System.Boolean isSearchable();
		void setSearchable(System.Boolean flag);
		System.String getExtension();
		void  setExtension(System.String text);
		System.String getName();
		void  setName(System.String name);
		System.String getUUID();
		IXPFolder getContainingFolder();
		IXPDataEntryTemplate getAttachedDataEntryTemplate();
		/// <summary>
		/// The preview and publish URLs belong to the template itself, not to a content item.
		/// </summary>
		System.String getPreviewURL();
		System.String getPublishURL();
		System.Boolean isPublished();
		System.Boolean isExpired();
		System.Boolean hasLastPublishedDate();
		/// <summary>
		/// Read getLastPublishedUserID and getLastPublishedDate only after hasLastPublishedDate
		/// confirms a publish happened.
		/// </summary>
		int getLastPublishedUserID();
		XPDateTime getLastPublishedDate();
		System.Boolean isPublishable();
		/// <summary>
		/// Holds a single portlet link; clearAssociatedPortletID removes it.
		/// </summary>
		int getAssociatedPortletID();
		void  setAssociatedPortletID(int portletID);
		void  clearAssociatedPortletID();
	}
}
