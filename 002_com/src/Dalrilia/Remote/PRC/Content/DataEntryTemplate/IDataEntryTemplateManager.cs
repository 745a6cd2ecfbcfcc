/*
 * Contract for creating, finding, listing and removing data entry templates, which are looked up
 * by UUID or by containing folder and name.
 */
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.DataEntryTemplate
{
	public interface IDataEntryTemplateManager
	{
		IDataEntryTemplate CreateDataEntryTemplate(IFolder containingFolder, string name);
		IDataEntryTemplate GetDataEntryTemplate(string uuid);
		IDataEntryTemplate[] GetDataEntryTemplates(IFolder folder);
		IDataEntryTemplate GetDataEntryTemplate(Folder.IFolder folder, string name);
		void RemoveDataEntryTemplate(IDataEntryTemplate dataEntryTemplate);
	}

}
