using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.portlet.xp
{			
	/// <summary>
	/// Interface into a content nugget request
	/// </summary>
	public interface IXPGenericRequest
	{
		
		/// <summary>
		/// Returns the URL to the Dalrilia uninterpreted style service.
		/// </summary>
		/// <returns>Returns the URL to the Dalrilia uninterpreted style service.</returns>
		XPURL getRemoteAPIEndpoint();
		
		/// <summary>
		/// Returns the login token to use in any RPC calls. Since the Remote Portlet Container already authenticates
		/// the user, it is highly recommended that the login token be null. This method is mostly for compatibility
		/// reasons.
		/// </summary>
		/// <returns>Returns the login token to use in any RPC calls.</returns>
		String getLoginToken();
	}
}
