/*
 * A base exception for portal errors. Its two constructors pass either a message or an inner
 * exception up to XPException.
 */
using System;
namespace com.dalrilia.remote.prc.xp
{
	
	/// <seealso cref="com.dalrilia.openfoundation.util.XPException">
	/// </seealso>
	public class XPPortalException : com.dalrilia.openfoundation.util.XPException
	{
		public XPPortalException(System.String message):base(message)
		{
		}
		public XPPortalException(System.Exception innerException):base(innerException)
		{
		}
	}
}
