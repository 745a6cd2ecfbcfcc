using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.dataentrytemplate
{
	
	/// <summary> IXPDataEntryTemplateManager allows for the retrieval and removal of 
	/// IXPDataEntryTemplate objects.
	/// </summary>
	public interface IXPDataEntryTemplateManager
	{
		
		/// <summary> Create a data entry template and store it in the database. </summary>
		/// <param name="containingFolder">The folder the data entry template will be created in.
		/// </param>
		/// <param name="name">The name of the data entry template this method should create.
		/// </param>
		/// <returns> A new data entry template object.
		/// </returns>
		IXPDataEntryTemplate createDataEntryTemplate(IXPFolder containingFolder, System.String name);
		
		/// <summary> Get an array of data entry template objects in the given folder.</summary>
		IXPDataEntryTemplate[] getDataEntryTemplates(IXPFolder folder);
		
		/// <summary> Get a data entry template object in the given folder with 
		/// the given name.
		/// </summary>
		/// <param name="folder">The folder the data entry template is in.
		/// </param>
		/// <param name="name">The data entry template name.
		/// </param>
		/// <returns> The data entry template with the specified name.
		/// </returns>
		IXPDataEntryTemplate getDataEntryTemplate(IXPFolder folder, System.String name);
		
		/// <summary> Remove a data entry template from the database.</summary>
		/// <param name="dataEntryTemplate">The data entry template to remove.
		/// </param>
		void  removeDataEntryTemplate(IXPDataEntryTemplate dataEntryTemplate);
		
		/// <summary> Get a data entry template object with the given UUID.</summary>
		/// <param name="uuid">data entry template UUID.
		/// </param>
		/// <returns> The data entry template object.
		/// </returns>
		IXPDataEntryTemplate getDataEntryTemplate(System.String uuid);
	}
}
