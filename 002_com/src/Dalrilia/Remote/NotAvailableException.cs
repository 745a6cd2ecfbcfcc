/*
 * Exception tagged with CWS_STATUS_TEMP_UNAVAILABLE (2); that constant is a mutable static field,
 * so its value is read when each instance is constructed.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class NotAvailableException:ServiceException
	{
		
		/// <summary> NotAvailableException constructor.</summary>
		public NotAvailableException():base(com.dalrilia.remote.XPConstants.CWS_STATUS_TEMP_UNAVAILABLE)
		{
		}
		
		/// <summary> NotAvailableException constructor.</summary>
		/// <param name="message">String</param>
		public NotAvailableException(System.String message):base(message, com.dalrilia.remote.XPConstants.CWS_STATUS_TEMP_UNAVAILABLE)
		{
		}
	}
}
