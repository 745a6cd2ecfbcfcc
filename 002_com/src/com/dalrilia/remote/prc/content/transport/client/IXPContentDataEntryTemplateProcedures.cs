using System;
using com.dalrilia.remote.prc.content.dataentrytemplate;

namespace com.dalrilia.remote.prc.content.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Content Management data entry template module
	/// 
	/// </summary>
	public interface IXPContentDataEntryTemplateProcedures
	{
		/// <summary>
		/// Content calls identify objects by UUID strings where collaboration calls use int IDs.
		/// </summary>
		XPDataEntryTemplate storeDataEntryTemplate(System.String loginToken, XPDataEntryTemplate dataEntryTemplate);
		XPDataEntryTemplate getDataEntryTemplate(System.String loginToken, System.String dataEntryTemplateUUID);
		XPDataEntryTemplate[] getDataEntryTemplates(System.String loginToken, System.String folderUUID);
		/// <summary>
		/// Name lookup is scoped to one folder, so the same name may exist in other folders.
		/// </summary>
		XPDataEntryTemplate getDataEntryTemplateByName(System.String loginToken, System.String folderUUID, System.String name);
		void removeDataEntryTemplate(System.String loginToken, System.String dataEntryTemplateUUID);
	}
}
