/*
 * Exception carrying AUTH_PASSWORD_MUST_CHANGE (-104) as its status code, available through
 * GetStatusCode; the parameterless constructor sets the code alone, without a message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class PasswordMustChangeException:ServiceException
	{
		/// <summary> remote.PasswordMustChangeException constructor comment.</summary>
		public PasswordMustChangeException():base(com.dalrilia.remote.XPConstants.AUTH_PASSWORD_MUST_CHANGE)
		{
		}
		
		/// <summary> remote.PasswordMustChangeException constructor comment.</summary>
		public PasswordMustChangeException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_PASSWORD_MUST_CHANGE)
		{
		}
	}
}
