/*
 * Exception for denied access that tags itself with CWS_STATUS_ACCESS_DENIED (3), readable through
 * GetStatusCode; the parameterless form leaves Message at the framework default.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class AccessDeniedException:ServiceException
	{
		
		/// <summary> AccessDeniedException constructor.</summary>
		public AccessDeniedException():base(com.dalrilia.remote.XPConstants.CWS_STATUS_ACCESS_DENIED)
		{
		}
		
		/// <summary> AccessDeniedException constructor.</summary>
		/// <param name="message">String</param>
		public AccessDeniedException(System.String message):base(message, com.dalrilia.remote.XPConstants.CWS_STATUS_ACCESS_DENIED)
		{
		}
	}
}
