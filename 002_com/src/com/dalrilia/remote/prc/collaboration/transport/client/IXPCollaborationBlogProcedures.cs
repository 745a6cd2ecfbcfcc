/*
 * Declares the Blogging calls a web service client makes. Each takes the login token first,
 * addresses blogs and entries by int IDs together with a project ID, and exchanges XP-prefixed
 * data objects rather than the IXP interfaces.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.blog;


namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	/// <summary> Represents a web service remote procedure call for the Blogging module
	/// 
	/// </summary>
	public interface IXPCollaborationBlogProcedures
	{
		XPBlog getBlog(System.String loginToken, int projectID, int blogID);
		XPBlog getBlogFromProject(System.String loginToken, int projectID);
		XPBlogEntry createBlogEntry(System.String loginToken, int projectID, int blogID);
		XPBlog storeBlog(System.String loginToken, XPBlog blog);
		/// <summary>
		/// Takes the entry object and also returns one, so the caller gets the result of the store
		/// from the return value.
		/// </summary>
		XPBlogEntry storeBlogEntry(System.String loginToken, XPBlogEntry blogEntry);
		XPBlogEntry getBlogEntry(System.String loginToken, int projectID, int blogEntryID);
		void removeBlogEntry(System.String loginToken, int projectID, int blogEntryID);
		XPBlogEntry[] getBlogEntries(System.String loginToken, int projectID, int blogID);
		/// <summary>
		/// Overload of the three-argument form; the date bounds are typed System.Object, so the
		/// compiler accepts any value for them.
		/// </summary>
		XPBlogEntry[] getBlogEntries(System.String loginToken, int projectID, int blogID, System.Object startDate, System.Object endDate);
		XPObjectReference[] getObjectReferences(System.String loginToken, int projectID, int blogEntryID);
		XPAnnotation[] getAnnotations(System.String loginToken, int projectID, int blogEntryID);
		void addAnnotation(System.String loginToken, int projectID, int blogEntryID, System.String content);
	}
}
