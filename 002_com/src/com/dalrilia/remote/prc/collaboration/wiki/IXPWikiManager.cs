using System;
using com.dalrilia.remote.prc.collaboration;

namespace com.dalrilia.remote.prc.collaboration.wiki
{
	/// <summary> IXPWikiManager provides a way to create and query wiki pages, and also 
	/// to retrieve existing/known instances of wikis and wiki pages.</summary>
	public interface IXPWikiManager
	{
		/// <summary> Create a new wiki page in the given project</summary>
		IXPWikiPage createWikiPage(int projectID, System.String pageName);
		
		/// <summary> Remove a wiki page</summary>
		void  removeWikiPage(IXPWikiPage wikiPage);
		
		/// <summary>Get all the wiki pages</summary>
		IXPWikiPage[] getAllWikiPages(int projectID);
		
		/// <summary>Gets a specific wiki page</summary>
		IXPWikiPage getWikiPage(int projectID, int wikiPageID);
	}
}
