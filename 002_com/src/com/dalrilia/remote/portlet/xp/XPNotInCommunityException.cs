/*
 * XPException subtype that lets callers catch this condition separately. Its four constructors
 * pass the message, the cause or both unchanged to XPException.
 */
namespace com.dalrilia.remote.portlet.xp
{
	using System;
	using XPException = com.dalrilia.openfoundation.util.XPException;
	using System.Runtime.CompilerServices;
	
	public class XPNotInCommunityException:XPException
	{
		public XPNotInCommunityException():base()
		{
		}
		
		public XPNotInCommunityException(System.String arg0):base(arg0)
		{
		}
		
		public XPNotInCommunityException(System.Exception arg0):base(arg0)
		{
		}
		
		public XPNotInCommunityException(System.String arg0, System.Exception arg1):base(arg0, arg1)
		{
		}
	}
}
