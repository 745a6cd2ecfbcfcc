/*
 * Data entry template contract: a named, UUID-identified set of properties in a folder, with one
 * attachable presentation template.
 */
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.PresentationTemplate;
using Dalrilia.Remote.PRC.Content.Property;

namespace Dalrilia.Remote.PRC.Content.DataEntryTemplate
{
	public interface IDataEntryTemplate
	{
		void Store();
		string Name {get;set;}
		string UUID {get;}
		void AddProperty(IBaseProperty property);
		/// <summary>
		/// Detach takes no argument and the getter returns a single template, so the signatures
		/// model at most one attachment at a time.
		/// </summary>
		void AttachPresentationTemplate(IPresentationTemplate presentationTemplate);
		void DetachPresentationTemplate();
		IBaseProperty[] GetAllProperties();
		IPresentationTemplate GetAttachedPresentationTemplate();
		IFolder GetContainingFolder();
		IBaseProperty GetProperty(string name);
		void RemoveProperty(IBaseProperty property);
	}

}
