using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.item;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.selectionlist;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.content.presentationtemplate;


namespace com.dalrilia.remote.prc.content
{
	/// <summary> Factory for accessing content managers</summary>
	public interface IXPContentFactory
	{	
		/// <summary>
		/// Get the folder manager
		/// </summary>
		/// <returns>folder manager</returns>
		IXPFolderManager getFolderManager();
		
		/// <summary>
		/// Get the data entry template manager
		/// </summary>
		/// <returns>data entry template manager</returns>
		IXPDataEntryTemplateManager getDataEntryTemplateManager();
		
		/// <summary>
		/// Get the content item manager
		/// </summary>
		/// <returns>content item manager</returns>
		IXPContentItemManager getContentItemManager();
		
		/// <summary>
		/// Get the selection list manager
		/// </summary>
		/// <returns>selection list manager</returns>
		IXPSelectionListManager getSelectionListManager();
		
		/// <summary>
		/// Get the presentation template manager
		/// </summary>
		/// <returns>presentation template manager</returns>
		IXPPresentationTemplateManager getPresentationTemplateManager();
		
		/// <summary>
		/// Get the publishable presentation template manager
		/// </summary>
		/// <returns> publishable presentation template manager</returns>
		IXPPublishablePresentationTemplateManager getPublishablePresentationTemplateManager();
		
		/// <summary>
		/// Trivial accessor method used primarily by other parts of the PRC to obtain a property manager, so that XPPersistence
		/// objects can have their properties set and retrieved.
		/// Remote applications should have no need to use this method.
		/// </summary>
		/// <returns>property manager</returns>
		IXPPropertyManager getPropertyManager();
	}
}
