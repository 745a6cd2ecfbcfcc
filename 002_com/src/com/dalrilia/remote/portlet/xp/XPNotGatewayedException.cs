/*
 * XPException subtype. XPPortletContext catches it from getUserID during creation logging and
 * records "(null)". Each constructor forwards its arguments to the matching base constructor.
 */
namespace com.dalrilia.remote.portlet.xp
{
	using System;
	using XPException = com.dalrilia.openfoundation.util.XPException;
	using System.Runtime.CompilerServices;
	
	public class XPNotGatewayedException:XPException
	{
		public XPNotGatewayedException():base()
		{
		}
		
		public XPNotGatewayedException(System.String arg0):base(arg0)
		{
		}
		
		public XPNotGatewayedException(System.Exception arg0):base(arg0)
		{
		}
		
		public XPNotGatewayedException(System.String arg0, System.Exception arg1):base(arg0, arg1)
		{
		}
	}
}
