/*
 * Contract for creating, fetching, listing and removing presentation templates, plus validating
 * template text.
 */
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.Item;

namespace Dalrilia.Remote.PRC.Content.PresentationTemplate
{
	public interface IPresentationTemplateManager
	{
		IPresentationTemplate CreatePresentationTemplate(IFolder containingFolder, string name, string templateText);
		IPresentationTemplate GetPresentationTemplate(string UUID);
		IPresentationTemplate[] GetPresentationTemplates(IFolder folder);
		void RemovePresentationTemplate(IPresentationTemplate presentationTemplate);
		/// <summary>
		/// Takes the candidate text separately from the template, so text can be checked before it
		/// is assigned to TemplateText; the result is an array of strings.
		/// </summary>
		string[] ValidateTemplateText(IPresentationTemplate presentationTemplate, string templateText);
	}

}
