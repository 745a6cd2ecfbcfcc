/*
 * Exposes the interface-query service through IXPQueryInterfaceProcedures. The constructor builds
 * one proxy bound to the given url. Each method times one remote call with a PRCLogger, logs any
 * exception, and throws the same exception object again. Unlike the other procedure classes, this
 * one catches every exception type rather than only SOAP faults, and it wraps none of them.
 */
using System;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.soap;

namespace com.dalrilia.remote.prc.soap
{
	public class QueryInterfaceProcedures : IXPQueryInterfaceProcedures
	{
		private String url;
		private QueryInterfaceAPIService queryInterfaceService;
		
		/// <summary>
		/// The proxy's placeholder address is overwritten here, so all calls go to url, which
		/// GetEndpoint also returns.
		/// </summary>
		public QueryInterfaceProcedures(String url)
		{
			this.url = url;
			queryInterfaceService = new QueryInterfaceAPIService();
			queryInterfaceService.Url = url;
		}
		
		public String GetEndpoint()
		{
			return url;
		}
		
		public String GetVersionInfo()
		{
			PRCLogger plogger = new PRCLogger("QueryInterface", "GetVersionInfo");
			
			// BeforeRemoteCall runs before the try block and AfterRemoteCall runs in finally, so
			// the two always pair up whether the call returns or throws.
			plogger.BeforeRemoteCall();
			try
			{
				return queryInterfaceService.getVersionInfo();
			}
			catch(Exception e)
			{
				plogger.LogException(e);
				throw e;
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
	
		public String QueryInterface(String sInterfaceID)
		{
			PRCLogger plogger = new PRCLogger("QueryInterface", "QueryInterface");
			
			plogger.BeforeRemoteCall();
			try
			{
				return queryInterfaceService.queryInterface(sInterfaceID);
			}
			catch(Exception e)
			{
				plogger.LogException(e);
				throw e;
			}	
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
	    
	    /// <summary>
	    /// This overload calls queryInterfaceUUID but logs under the same QueryInterface name as
	    /// the one-argument overload.
	    /// </summary>
	    public String QueryInterface(String sLoginToken, String sInterfaceID, String sUUID)
		{
			PRCLogger plogger = new PRCLogger("QueryInterface", "QueryInterface");
			
			plogger.BeforeRemoteCall();
			try
			{
				return queryInterfaceService.queryInterfaceUUID(sLoginToken, sInterfaceID, sUUID);
			}
			catch(Exception e)
			{
				plogger.LogException(e);
				throw e;
			}	
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
	}
}
