/*
 * Entry point for content services: each method hands out the manager for one area, such as
 * folders, items, properties, templates or selection lists. Callers obtain a manager here and then
 * work through its methods.
 */
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.Item;
using Dalrilia.Remote.PRC.Content.PresentationTemplate;
using Dalrilia.Remote.PRC.Content.Property;
using Dalrilia.Remote.PRC.Content.SelectionList;

namespace Dalrilia.Remote.PRC.Content
{
	public interface IContentFactory
	{
		IDataEntryTemplateManager GetDataEntryTemplateManager();
		IFolderManager GetFolderManager();
		IContentItemManager GetContentItemManager();
		IPropertyManager GetPropertyManager();
		IPresentationTemplateManager GetPresentationTemplateManager();
		/// <summary>
		/// The publishable manager extends the plain presentation template manager with preview,
		/// publish and expiry operations.
		/// </summary>
		IPublishablePresentationTemplateManager GetPublishablePresentationTemplateManager();
		ISelectionListManager GetSelectionListManager();
	}

}
