using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.portlet.xp;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Interface into the set of objects that represent a single portlet invocation. This
	/// object parameter is provided to display providers and instance providers on every method call.
	/// </summary>
	public interface IXPPortletContext
	{
		/// <summary>
		/// Returns the interface into the request that the portlet is processing. Provides access to the following:
		/// <ul><li>Portlet Settings</li>
		/// <li>Portlet Preferences</li>
		/// <li>Portal configuration</li></ul>
		/// </summary>
		/// <returns>Returns the interface into the request that the portlet is processing.</returns>
		IXPPortletRequest getRequest();
	
		/// <summary>
		/// Returns the interface into the response that the portlet is preparing.
		/// </summary>
		/// <returns>Returns the interface into the response that the portlet is preparing.</returns>
		IXPPortletResponse getResponse();
	
		/// <summary>
		/// Returns the interface into the user that the portlet is processing for.
		/// </summary>
		/// <returns>Returns the interface into the user that the portlet is processing for.</returns>
		IXPPortletUser getUser();
	
		/// <summary>
		/// Returns the interface into the remote portal session. This method provides access to the most common multi-purpose PRC methods
		/// </summary>
		/// <returns>Returns the interface into the remote portal session.</returns>
		IXPRemoteSession getRemotePortalSession();
		
		/// <summary>
		/// Returns the credential provider
		/// </summary>
		IXPCredentialProvider getCredentialProvider();
		
		/// <summary>
		/// Returns the credential setter.  This method can only be called on display providers, not on provider settings
		/// objects or instance providers
		/// </summary>
		IXPCredentialSetter getCredentialSetter();
	}
	
}
