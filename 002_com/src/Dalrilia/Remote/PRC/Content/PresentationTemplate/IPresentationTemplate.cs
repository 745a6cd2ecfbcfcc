/*
 * Presentation template contract: named, UUID-identified template text in a folder, with
 * publishing state and a link back to a data entry template.
 */
using System;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.PresentationTemplate
{
	public interface IPresentationTemplate
	{
		void Store();
		void ClearAssociatedPortletID();
		int GetAssociatedPortletID();
		/// <summary>
		/// Counterpart of IDataEntryTemplate.GetAttachedPresentationTemplate, seen from the
		/// presentation template side.
		/// </summary>
		IDataEntryTemplate GetAttachedDataEntryTemplate();
		Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder();
		bool Expired {get;}
		string Extension {get;set;}
		/// <summary>
		/// LastPublishedDate is a non-nullable DateTime, so this method reports whether a publish
		/// date exists.
		/// </summary>
		bool HasLastPublishedDate();
		DateTime LastPublishedDate {get;}
		int LastPublishedUserID {get;}
		string Name {get;set;}
		string PreviewURL {get;}
		string PublishURL {get;}
		bool Publishable {get;}
		bool Published {get;}
		/// <summary>
		/// Like content items, a template holds a single associated portlet ID.
		/// </summary>
		void SetAssociatedPortletID(int portletID);
		bool Searchable {get;set;}
		string TemplateText {get;set;}
		string UUID {get;}
	}

}
