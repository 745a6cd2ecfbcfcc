using System;
using com.dalrilia.remote.portlet.xp; 
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.Util;
 
namespace Dalrilia.Remote.Portlet 
{ 
 
	/// <summary>Wraps the generic request associated with a portlet command.</summary> 
 
	public class GenericRequestWrapper : IGenericRequest 
	{ 
		//  Holds the reference to the wrapped interface 
 
		private IXPGenericRequest wrappedInterface; 
 
		/// Horizontal wrapper 
		public GenericRequestWrapper( IXPGenericRequest wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface;
		}
 
		/// Accessor to Underlying Object 
		internal System.Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// Returns the login token of the current request.
    public string GetLoginToken() 
    { 
			// XP exceptions are rethrown as this namespace's types carrying the same message, so
			// callers need not reference the XP assembly.
			try
			{
				String result = wrappedInterface.getLoginToken();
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
		}

		/// Returns the remote API endpoint for the remotable portlet.  
		/// @return The remote API endpoint URL.
    public Uri GetRemoteAPIEndpoint() 
    { 
			// Unlike GetLoginToken, this does not translate XPNotInRequestException.
			try 
			{
				// The endpoint is unwrapped from XPURL to a System.Uri.
				Uri result = ((com.dalrilia.openfoundation.util.XPURL) wrappedInterface.getRemoteAPIEndpoint()).GetUnderlyingObject();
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
