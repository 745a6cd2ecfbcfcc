/*
 * XPException subtype that getRemotePortalSession tests for after wrapping a failure, so it can
 * log a login-token hint. Constructors forward to XPException unchanged.
 */
namespace com.dalrilia.remote.portlet.xp
{
	using System;
	using XPException = com.dalrilia.openfoundation.util.XPException;
	
	public class XPNotInRequestException:XPException
	{
		public XPNotInRequestException():base()
		{
		}
		
		public XPNotInRequestException(System.String arg0):base(arg0)
		{
		}
		
		public XPNotInRequestException(System.Exception arg0):base(arg0)
		{
		}
		
		public XPNotInRequestException(System.String arg0, System.Exception arg1):base(arg0, arg1)
		{
		}
	}
}
