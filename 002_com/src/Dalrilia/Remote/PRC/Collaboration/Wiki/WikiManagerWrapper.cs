using System;
using SWS = System.Web.Services.Protocols;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.wiki;

namespace Dalrilia.Remote.PRC.Collaboration.Wiki {
	/// <summary>
	/// This type is the proxy implementation for <see cref="Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiManager" />.
	///	Do not modify this file. It will be overwritten all the time including during builds.
	/// </summary>
	internal class WikiManagerWrapper : Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiManager {
		/// <summary>
		/// Every wiki call is forwarded to this server object, and no state is held in the wrapper
		/// itself.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.wiki.IXPWikiManager wrappedInterface;
	
		/// <summary>
		/// As with the task wrapper, a null argument is stored without a check and fails on first
		/// use.
		/// </summary>
		public WikiManagerWrapper(com.dalrilia.remote.prc.collaboration.wiki.IXPWikiManager wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}
	
		public object getUnderlyingObject() {
			return wrappedInterface;
		}
		
		#region <IWikiManager members>
	
		/// <summary>Creates a wiki page belonging to the provided project.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage CreateWikiPage(int projectID, string pageName) {
			try {

				// Code to prepare for the soap call.
				int xpprojectID = projectID;

				// Code to prepare for the soap call.
				string xppageName = pageName;

				// The soap call.
				com.dalrilia.remote.prc.collaboration.wiki.IXPWikiPage xpreturn = this.wrappedInterface.createWikiPage(xpprojectID, xppageName);

				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Wiki.WikiPageWrapper( xpreturn ) );
				return ret;
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPNullPointerException exception ) {
				throw new System.NullReferenceException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
				throw new System.ArgumentException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Returns all wiki page objects belonging to the provided project.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage[] GetAllWikiPages(int projectID) {
			try {

				// Code to prepare for the soap call.
				int xpprojectID = projectID;

				// The soap call.
				com.dalrilia.remote.prc.collaboration.wiki.IXPWikiPage[] xpreturn = this.wrappedInterface.getAllWikiPages(xpprojectID);

				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage[] ret = new Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage[xpreturn.Length];
				for ( int i = 0; i < xpreturn.Length; i++ ) 
				{
					Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage item = ( xpreturn[i] == null ? null : new Dalrilia.Remote.PRC.Collaboration.Wiki.WikiPageWrapper( xpreturn[i] ) );
					ret[i] = item;
				}
				return ret;
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
				throw new System.ArgumentException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// <summary>Retrieves the wiki page object corresponding to the given ID.</summary>
		public Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage GetWikiPage(int projectID, int wikiPageID) {
			try {

				// Code to prepare for the soap call.
				int xpprojectID = projectID;

				// Code to prepare for the soap call.
				int xpwikiPageID = wikiPageID;

				// The soap call.
				com.dalrilia.remote.prc.collaboration.wiki.IXPWikiPage xpreturn = this.wrappedInterface.getWikiPage(xpprojectID, xpwikiPageID);

				// Code to prepare and process return value after the soap call.
				Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage ret = ( xpreturn == null ? null : new Dalrilia.Remote.PRC.Collaboration.Wiki.WikiPageWrapper( xpreturn ) );
				return ret;
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.util.XPIllegalArgumentException exception ) {
				throw new System.ArgumentException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
		/// Removes a wiki page.
		public void RemoveWikiPage(Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage wikiPage) {
			try {

				// Code to prepare for the soap call.
				com.dalrilia.remote.prc.collaboration.wiki.IXPWikiPage xpwikiPage = ( wikiPage == null ? null : (com.dalrilia.remote.prc.collaboration.wiki.IXPWikiPage) ((Dalrilia.Remote.PRC.Collaboration.Wiki.WikiPageWrapper) wikiPage).getUnderlyingObject() );

				// The soap call.
				this.wrappedInterface.removeWikiPage(xpwikiPage);
			}
			catch ( com.dalrilia.remote.prc.collaboration.XPCollaborationException exception ) {
				throw new CollaborationException( exception.GetMessage() );
			}
			catch ( com.dalrilia.openfoundation.extension.XPRemoteException exception ) {
				throw new System.Web.Services.Protocols.SoapException( exception.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode );
			}
		}
	
		#endregion
		
		/// ToString() method implementation.
		public override string ToString() {
			// The text is delegated to the server-side manager's ToString.
			return wrappedInterface.ToString ();
		}
	}
}
