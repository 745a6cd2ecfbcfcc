/*
 * Exception tagged with CWS_STATUS_NO_LONGER_EXISTS (1); that constant is a mutable static field,
 * so its value is read at the moment each instance is constructed.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class NoLongerExistsException:ServiceException
	{
		
		/// <summary> NoLongerExistsException constructor.</summary>
		public NoLongerExistsException():base(com.dalrilia.remote.XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
		{
		}
		
		/// <summary> NoLongerExistsException constructor.</summary>
		/// <param name="message">String</param>
		public NoLongerExistsException(System.String message):base(message, com.dalrilia.remote.XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
		{
		}
	}
}
