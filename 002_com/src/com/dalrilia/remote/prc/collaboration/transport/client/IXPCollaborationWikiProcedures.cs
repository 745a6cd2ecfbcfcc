/*
 * Declares the Wiki calls a web service client makes, each led by the login token; pages are
 * addressed by a project ID plus a page ID, except createWikiPage, which takes a name, and
 * storeWikiPage, which takes the page object.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.wiki;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Wiki module
	/// 
	/// </summary>
	public interface IXPCollaborationWikiProcedures
	{
		XPWikiPage createWikiPage(System.String loginToken, int projectID, System.String pageName);
		XPWikiPage storeWikiPage(System.String loginToken, XPWikiPage wikiPage);
		void deleteWikiPage(System.String loginToken, int projectID, int wikiPageID);
		XPWikiPage[] getAllWikiPages(System.String loginToken, int projectID);
		XPWikiPage getWikiPage(System.String loginToken, int projectID, int wikiPageID);
		XPObjectReference[] getObjectReferences(System.String loginToken, int projectID, int wikiPageID);
		XPAnnotation[] getAnnotations(System.String loginToken, int projectID, int wikiPageID);
		/// <summary>
		/// Returns nothing; getAnnotations is the call that reads annotations back.
		/// </summary>
		void addAnnotation(System.String loginToken, int projectID, int wikiPageID, System.String content);
	}
}
