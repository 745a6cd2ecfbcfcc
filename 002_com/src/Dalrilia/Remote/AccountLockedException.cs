/*
 * Exception carrying AUTH_ACCOUNT_LOCKED (-108) as its status code; both constructors set the
 * code, while only the string constructor supplies a message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	
	[Serializable]
	public class AccountLockedException:ServiceException
	{
		
		/// <summary> remote.AccountLockedException constructor comment.</summary>
		public AccountLockedException():base(com.dalrilia.remote.XPConstants.AUTH_ACCOUNT_LOCKED)
		{
		}
		
		/// <summary> remote.AccountLockedException constructor comment.</summary>
		public AccountLockedException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_ACCOUNT_LOCKED)
		{
		}
	}
}
