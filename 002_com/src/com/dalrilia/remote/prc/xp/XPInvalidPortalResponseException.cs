/*
 * Signals a portal reply that can't be used, such as the null replies rejected in the document and
 * job managers.
 */
using System;
namespace com.dalrilia.remote.prc.xp
{
	
	/// <seealso cref="XPPortalException">
	/// </seealso>
	/// <seealso cref="com.dalrilia.openfoundation.util.XPException">
	/// </seealso>
	public class XPInvalidPortalResponseException : XPPortalException
	{
		public XPInvalidPortalResponseException(System.String message):base(message)
		{
		}
	}
}
