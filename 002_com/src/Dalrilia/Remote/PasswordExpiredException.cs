/*
 * Exception carrying AUTH_PASSWORD_EXPIRED (-103) as its status code, available through
 * GetStatusCode; only the string constructor also sets a message.
 */
using Dalrilia.Remote;
using System;

namespace Dalrilia.Remote
{
	
	[Serializable]
	public class PasswordExpiredException:ServiceException
	{
		
		/// <summary> remote.PasswordExpiredException constructor comment.</summary>
		public PasswordExpiredException():base(com.dalrilia.remote.XPConstants.AUTH_PASSWORD_EXPIRED)
		{
		}
		
		/// <summary> remote.PasswordExpiredException constructor comment.</summary>
		public PasswordExpiredException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_PASSWORD_EXPIRED)
		{
		}
	}
}
