/*
 * Exception tagged with CWS_STATUS_NOT_INITIALIZED (4); that constant is a mutable static field,
 * so its value is read when each instance is constructed.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class NotInitializedException:ServiceException
	{
		
		/// <summary> NotInitializedException constructor.</summary>
		public NotInitializedException():base(com.dalrilia.remote.XPConstants.CWS_STATUS_NOT_INITIALIZED)
		{
		}
		
		/// <summary> NotInitializedException constructor.</summary>
		/// <param name="message">String</param>
		public NotInitializedException(System.String message):base(message, com.dalrilia.remote.XPConstants.CWS_STATUS_NOT_INITIALIZED)
		{
		}
	}
}
