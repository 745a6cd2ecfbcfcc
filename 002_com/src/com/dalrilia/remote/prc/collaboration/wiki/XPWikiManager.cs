/*
 * Manages wiki pages of a project for one remote session. Unlike task lists, pages are created on
 * the server at once. Every fetch converts transport pages into local XPWikiPage objects and marks
 * them live. Project and page IDs must be positive, and server failures are translated into
 * XPException.
 */
using System;

using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using com.dalrilia.openfoundation;

using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.wiki
{
	public class XPWikiManager : IXPWikiManager
	{
		/// <summary>
		/// Supplies the wiki procedures proxy and the login token for each call, and is bound to
		/// each converted page.
		/// </summary>
		private XPRemoteSession session;

		public XPWikiManager(XPRemoteSession session) 
			=> this.session = session;

		/// <summary>
		/// The page name is checked before the project ID, so passing both invalid reports the null
		/// name.
		/// </summary>
		public virtual IXPWikiPage createWikiPage(int projectID, String pageName) 
		{
			if (pageName == null) 
			{
				throw new XPNullPointerException("Page name cannot be null.");
			}
			checkProjectID(projectID);
			
			IXPCollaborationWikiProcedures XPWikiProcedures = session.getCollaborationWikiProcedures();
			string loginToken = session.getLoginToken();
			try 
			{
				// The page is created on the server at once, so the result is marked live.
				com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage proceduralWikiPage = XPWikiProcedures.createWikiPage(loginToken, projectID, pageName);
				XPWikiPage wikiPage = XPWikiPage.fromProcedural(session, proceduralWikiPage);
				wikiPage.markStateLive();
				return wikiPage;
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}			
		}
		
		/// <summary>
		/// An already deleted page is left alone, and a new page is only marked deleted. A live
		/// page is deleted on the server and marked only once that call returns.
		/// </summary>
		public virtual void removeWikiPage(IXPWikiPage wikiPage) {
			if (wikiPage == null) 
			{
				throw new XPNullPointerException("Wiki page cannot be null.");
			}
			if (wikiPage.isStateDeleted()) 
			{
				return;
			}
			if (wikiPage.isStateNew()) 
			{
				wikiPage.markStateDeleted();
			} 
			else 
			{
				IXPCollaborationWikiProcedures XPWikiProcedures = session.getCollaborationWikiProcedures();
				string loginToken = session.getLoginToken();
				try 
				{
					// The cast to XPWikiPage sits inside the try, so a failed cast is translated
					// like a server error.
					XPWikiProcedures.deleteWikiPage(
						loginToken, 
						((XPWikiPage)wikiPage).getContainingProjectID(), 
						wikiPage.getID());
					wikiPage.markStateDeleted();
				} 
				catch (Exception ex) 
				{
					XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
					throw xpe;
				}
			}
		}
		
		/// <summary>
		/// Each page is converted and marked live in the server's order; an empty result gives an
		/// empty array.
		/// </summary>
		public virtual IXPWikiPage[] getAllWikiPages(int projectID) 
		{
			checkProjectID(projectID);
			IXPCollaborationWikiProcedures XPWikiProcedures = session.getCollaborationWikiProcedures();
			string loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage[] wikiPages = XPWikiProcedures.getAllWikiPages(loginToken, projectID);
				int length = wikiPages.Length;
				IXPWikiPage[] returnValue = new IXPWikiPage[length];
				for (int i = 0; i < length; i++) 
				{
					XPWikiPage wikiPage = XPWikiPage.fromProcedural(session, wikiPages[i]);
					wikiPage.markStateLive();
					returnValue[i] = wikiPage;
				}
				return returnValue;
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}
		}
		
		public virtual IXPWikiPage getWikiPage(int projectID, int wikiPageID) 
		{
			// The project ID is checked first, so passing both invalid reports the project error.
			checkProjectID(projectID);
			checkWikiPageID(wikiPageID);
			IXPCollaborationWikiProcedures XPWikiProcedures = session.getCollaborationWikiProcedures();
			string loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPWikiPage wikiPage = XPWikiProcedures.getWikiPage(loginToken, projectID, wikiPageID);
				XPWikiPage returnPage = XPWikiPage.fromProcedural(session, wikiPage);
				returnPage.markStateLive();
				return returnPage;
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}
		}
		
		/// <summary>
		/// For example, 0 and -3 throw and 1 passes, before any server call is made.
		/// </summary>
		private void checkProjectID(int projectID) {
			if (projectID <= 0) 
			{
				throw new XPIllegalArgumentException("Project ID must be positive.");
			}
		}
		
		private void checkWikiPageID(int wikiPageID) {
			if (wikiPageID <= 0) 
			{
				throw new XPIllegalArgumentException("Wiki Page ID must be positive.");
			}
		}
	}
}
