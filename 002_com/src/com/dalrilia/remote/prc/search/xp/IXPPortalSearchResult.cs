/*
 * Adds typed getters for the common result fields on top of the generic field access that
 * IXPSearchResult declares.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPPortalSearchResult : IXPSearchResult
	{			
 		System.String getName();
		System.String getExcerpt();
		System.String getURL();
		System.String getIconURL();
		com.dalrilia.openfoundation.util.XPDateTime getCreated();
		com.dalrilia.openfoundation.util.XPDateTime getLastModified();
		int getObjectID();
		int getClassID();
		int getRank();		
	}
}
