/*
 * Exception carrying AUTH_ACCOUNT_EXPIRED (-109), returned by the inherited GetStatusCode; both
 * constructors set this code, and only the string form also sets a message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class AccountExpiredException:ServiceException
	{
		
		/// <summary> remote.AccountExpiredException constructor comment.</summary>
		public AccountExpiredException():base(com.dalrilia.remote.XPConstants.AUTH_ACCOUNT_EXPIRED)
		{
		}
		
		/// <summary> remote.AccountExpiredException constructor comment.</summary>
		public AccountExpiredException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_ACCOUNT_EXPIRED)
		{
		}
	}
}
