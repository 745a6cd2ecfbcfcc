/*
 * Declares one token-authenticated portal search that takes an XPPortalSearchRequest and returns
 * XPSearchResults.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp
{
	public interface IXPSearchProcedures
	{
		com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults portalSearch(string loginToken, com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest request);
	}
}
