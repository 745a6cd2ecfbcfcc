using System;
using com.dalrilia.remote.portlet.xp; 
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.Util;
using System.Web;

namespace Dalrilia.Remote.Portlet 
{ 
 
	/// <summary>
	/// Adapts IXPPortletContext to IPortletContext. Each getter wraps the XP result in a new
	/// wrapper on every call.
	/// </summary>
	internal class PortletContextWrapper : IPortletContext 
	{ 
		//  Holds the reference to the wrapped interface 
 
		private IXPPortletContext wrappedInterface; 
 
		/// Horizontal wrapper 
		internal PortletContextWrapper( IXPPortletContext wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface;
		}
 
		/// Accessor to Underlying Object 
		internal System.Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// Returns the request associated with the current context.
		/// @return The framework request associated with the current context.

		public IPortletRequest GetRequest() 
		{
			IXPPortletRequest portletReq = wrappedInterface.getRequest();	
			IPortletRequest result = new PortletRequestWrapper(portletReq);	
			return result; 
		}

		/// Returns the Response object associated with the current context. 

	  /// @return A Response object associated with the current context.

	public IPortletResponse GetResponse() 
    { 
      IXPPortletResponse portletResp = wrappedInterface.getResponse();	
			IPortletResponse result = new PortletResponseWrapper(portletResp);	
			return result; 
    }

		/// Returns the portlet user of the current context. 

		/// @return The user associated with the current context.
		public IPortletUser GetUser() 
		{
			IXPPortletUser user = wrappedInterface.getUser();
			IPortletUser result = new PortletUserWrapper(user);
			return result;
		}

		/// <summary>
		/// A null session from the XP layer stays null rather than being wrapped. XP failures are
		/// rethrown as .NET exceptions with the same message.
		/// </summary>
		public IRemoteSession GetRemotePortalSession()
		{
			try 
			{
				IXPRemoteSession session = wrappedInterface.getRemotePortalSession();
				IRemoteSession result = session == null ? (Dalrilia.Remote.PRC.IRemoteSession) null : new RemoteSessionWrapper(session);
				return result;
			}
			catch (XPNotGatewayedException ngex) 
			{
				NotGatewayedException ngwex = new NotGatewayedException(ngex.GetMessage()); 
				throw ngwex; 	
			}
			catch (XPProtocolNotSupportedException pex)
			{
				ProtocolNotSupportedException pnsex = new ProtocolNotSupportedException(pex.GetMessage());
				throw pnsex; 	
			}
			catch (XPNotInRequestException ex)
			{
				NotInRequestException nireqex = new NotInRequestException(ex.GetMessage());
				throw nireqex; 	
			}	
			catch (XPMalformedURLException mex) 
			{
				// A malformed session URL is reported as an HttpException.
				throw new HttpException(mex.GetMessage());
			}
		}

		/// Returns the credential provider for the current request.  This credential 
		/// provider can be used to get the username and password of the 
		/// logged in user.

		/// @return The ICredentialProvider object. 

		public ICredentialProvider GetCredentialProvider()
		{
			// Only the not-gatewayed case is translated here; other XP exceptions pass through
			// unchanged.
			try 
			{
				IXPCredentialProvider provider = wrappedInterface.getCredentialProvider();
				ICredentialProvider result = new CredentialProviderWrapper(provider);
				
				return result;
			}
			catch (XPNotGatewayedException ngex) 
			{
				NotGatewayedException ngwex = new NotGatewayedException(ngex.GetMessage()); 
				throw ngwex; 	
			}
		}

		/// Returns the credential setter for the current request.  This credential
		/// setter can be used to set the username and password for the current user.

		/// @return The ICredentialSetter object. 
		
		public ICredentialSetter GetCredentialSetter()
		{
			// Translates the not-gatewayed and protocol-not-supported cases, like GetRequest's
			// callers expect.
			try
			{
				IXPCredentialSetter setter = wrappedInterface.getCredentialSetter();
				ICredentialSetter result = new CredentialSetterWrapper(setter);

				return result;
			}
			catch (XPNotGatewayedException ngex) 
			{
				NotGatewayedException ngwex = new NotGatewayedException(ngex.GetMessage()); 
				throw ngwex; 	
			}
			catch (XPProtocolNotSupportedException pex)
			{
				ProtocolNotSupportedException pnsex = new ProtocolNotSupportedException(pex.GetMessage());
				throw pnsex; 	
			}
		}
 
		///  toString 
		public override string ToString() 
		{ 
			return wrappedInterface.ToString(); 
		} 
	} 
} 
