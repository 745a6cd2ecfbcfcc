using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	
	
	/// <summary> Abstract settings persistence class providing all the common fields and operations
	/// for settings persistence
	/// </summary>
	public abstract class XPSettingsPersistence : IXPSettingsPersistence
	{
		
		/// <summary> Sets the remote session required for this class's operation
		/// 
		/// </summary>
		/// <param name="session">the remote session that is being used
		/// </param>
		public virtual void  setSession(XPRemoteSession session)
		{
			// This must be called before any of the other operations, since getLoginToken and the
			// subclasses use the session without checking it for null.
			this.session = session;
		}
		
		/// <summary> Returns the remote session that was previously set with
		/// setSession
		/// 
		/// </summary>
		/// <returns> the remote session for this instance of the settings persistence
		/// class
		/// </returns>
		protected virtual XPRemoteSession getSession()
		{
			return session;
		}
		
		protected virtual System.String getLoginToken()
		{
			// The token is read from the session on every call rather than cached.
			return session.getLoginToken();
		}
		
		private XPRemoteSession session;
		
		/// <summary> Saves the settings of the underlying Portlet
		/// 
		/// </summary>
		/// <param name="objectID">The Portlet's object ID
		/// </param>
		/// <param name="groupID">The group ID in which to save the settings. For Admin settings
		/// this argument is not used in any way and may be ignored.
		/// </param>
		/// <param name="settings">A set of XPNamedValues representing the settings the Portlet
		/// returned.
		/// </param>
		/// <throws>  XPPortalException </throws>
		public abstract void  saveSettings(int objectID, int groupID, procedural.xp.XPNamedValue[] settings);
		
		/// <summary> Retrieves the settings for the current page
		/// 
		/// </summary>
		/// <param name="objectID">The object ID of the page for which to retrieve properties
		/// </param>
		/// <param name="groupID">The group ID of the page for which to retrieve properties
		/// </param>
		/// <returns> The current settings assigned to the page
		/// </returns>
		public abstract procedural.xp.XPNamedValue[] retrieveSettings(int objectID, int groupID);
	}
}
