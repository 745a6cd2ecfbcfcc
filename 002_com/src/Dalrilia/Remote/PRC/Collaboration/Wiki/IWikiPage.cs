/*
 * Wiki page contract exposing read-only metadata, project references and an editable name and
 * content.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Wiki
{
	public interface IWikiPage
	{
		string LastModifiedBy {get;}
		int NumberViews {get;}
		IObjectReference[] ObjectReferences {get;}
		int Revision {get;}
		string Content {get;set;}
		string Author {get;}
		DateTime CreatedDate {get;}
		DateTime LastModified {get;}
		string DisplayName {get;set;}
		int ID {get;}
		IProject ContainingProject {get;}
		/// <summary>
		/// Content and DisplayName are the settable members; Store is the page's one method.
		/// </summary>
		void Store();
	}

}
