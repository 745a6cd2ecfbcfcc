/*
 * Contract for creating, fetching, listing and removing wiki pages, with pages addressed by
 * project ID and page ID.
 */
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Wiki
{
	public interface IWikiManager
	{
		IWikiPage GetWikiPage(int projectID, int wikiPageID);
		IWikiPage[] GetAllWikiPages(int projectID);
		void RemoveWikiPage(IWikiPage wikiPage);
		Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage CreateWikiPage(int projectID, string pageName);
	}

}
