/*
 * Blog operations keyed by integer IDs: every call but RemoveBlogEntry takes a project ID, and all
 * but GetBlogFromProject and RemoveBlogEntry also take a blog ID.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Blog
{
    /// <summary>Creation and modifiaction of Blogs.</summary>
    public interface IBlogManager
    {
        IBlogEntry CreateBlogEntry(int projectID, int blogID);
        IBlog GetBlog(int projectID, int blogID);
        /// <summary>
        /// Date-bounded overload of the GetBlogEntries call below.
        /// </summary>
        IBlogEntry[] GetBlogEntries(int projectID, int blogID, DateTime startDate, DateTime endDate);
        IBlogEntry GetBlogEntry(int projectID, int blogID, int blogEntryID);
        IBlog GetBlogFromProject(int projectID);
        IBlogEntry[] GetBlogEntries(int projectID, int blogID);
        void RemoveBlogEntry(IBlogEntry blogEntry);
    }
}
