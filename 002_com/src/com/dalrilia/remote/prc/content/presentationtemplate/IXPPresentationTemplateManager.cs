using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.presentationtemplate
{	
	/// <summary> IXPPresentationTemplateManager allows for the retrieval and removal of 
	/// IXPPresentationTemplate objects.
	///  
	/// </summary>

	public interface IXPPresentationTemplateManager
	{
		
		/// <summary>Create a presentation template and store it in the database.</summary>
		/// <param name="containingFolder">  The folder the presentation template will be created in.
		/// </param>
		/// <param name="name"> The name of the presentation template.
		/// </param>
		/// <param name="templateText"> The template text.
		/// </param>
		/// <returns> Newly created IXPPresentationTemplate
		/// </returns>
		IXPPresentationTemplate createPresentationTemplate(IXPFolder containingFolder, System.String name, System.String templateText);
		
		
		/// <summary>Remove a presentation template from the database.</summary>		
		void removePresentationTemplate(IXPPresentationTemplate presentationTemplate);
		
		
		/// <summary>Returns array of presentation templates in specified folders</summary>
		IXPPresentationTemplate[] getPresentationTemplates(IXPFolder folder);
		
		
		/// <summary>Check for presentation formatting errors</summary>
		/// <param name="presentationTemplate">The presentation template that is being validated.
		/// </param>
		/// <param name="templateText">The template text to be validated.
		/// </param>
		/// <returns>An array of error messages.
		/// </returns>
		System.String[] validateTemplateText(IXPPresentationTemplate presentationTemplate, System.String templateText);
		
		
		/// <summary>Get a presentation template with a UUID</summary>
		IXPPresentationTemplate getPresentationTemplate(System.String UUID);
	}
}
