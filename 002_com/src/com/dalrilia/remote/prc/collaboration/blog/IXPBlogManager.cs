/*
 * Looks up blogs by project and blog ID, or by project alone, and creates, fetches, removes and
 * lists their entries.
 */
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.blog
{
	public interface IXPBlogManager
	{
		IXPBlog getBlog( int projectID, int blogID );
		IXPBlog getBlogFromProject( int projectID );
	
		IXPBlogEntry createBlogEntry( int projectID, int blogID );
		IXPBlogEntry getBlogEntry( int projectID, int blogID, int blogEntryID );
		void removeBlogEntry( IXPBlogEntry blogEntry );
		IXPBlogEntry[] getBlogEntries( int projectID, int blogID );
		/// <summary>
		/// This overload narrows the listing with a start and an end XPDateTime.
		/// </summary>
		IXPBlogEntry[] getBlogEntries( 
			int projectID, int blogID,
			XPDateTime startDate, XPDateTime endDate );
	};
}
