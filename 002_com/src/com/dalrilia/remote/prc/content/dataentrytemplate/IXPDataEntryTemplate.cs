using System;
using com.dalrilia.remote.prc.content.presentationtemplate;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.dataentrytemplate
{
	
	/// <summary> IXPDataEntryTemplate represents a data entry template in the Content Management system.</summary>
	public interface IXPDataEntryTemplate
	{
		/// <summary> Store this data entry template to the database. </summary>
		void  store();
		
		/// <summary> Attach a presentation template to the data entry template and store
		/// in the database.
		/// </summary>
		/// <param name="presentationTemplate">The presentation template to attach.
		/// </param>
		void  attachPresentationTemplate(IXPPresentationTemplate presentationTemplate);
		
		/// <summary> Detach a presentation template from the data entry template and store
		/// in the database.
		/// </summary>
		void  detachPresentationTemplate();
		
		/// <summary> Get the attached presentation template</summary>
		IXPPresentationTemplate getAttachedPresentationTemplate();
		
		/// <summary> Returns an array of attached properties.</summary>
		IXPBaseProperty[] getAllProperties();
		
		/// <summary> Get the property with the provided property name</summary>
		IXPBaseProperty getProperty(System.String name);
		
		/// <summary> Add an attached property. </summary>
		void  addProperty(IXPBaseProperty property);
		
		/// <summary> Remove an attached property. </summary>
		void  removeProperty(IXPBaseProperty property);
		
		/// <summary> Gets the UUID of the data entry template.
		/// </summary>
		/// <returns> The UUID of the data entry template.
		/// </returns>
		System.String getUUID();
		
		/// <summary> Get the containing folder</summary>
		IXPFolder getContainingFolder();
		
		/// <summary> Get the name of the data entry template.</summary>
		System.String getName();
		
		/// <summary> Set the name of the data entry template.</summary>
		void  setName(System.String name);
	}
}
