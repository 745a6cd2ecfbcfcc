/*
 * Exception tagged with AUTH_INVALID_USERNAME_OR_PASSWORD (-102), which callers read back through
 * GetStatusCode; the parameterless form sets only the code, and the string form also sets a
 * message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	
	[Serializable]
	public class InvalidUsernameOrPasswordException:ServiceException
	{
		
		/// <summary> remote.InvalidUsernameOrPasswordException constructor comment.</summary>
		public InvalidUsernameOrPasswordException():base(com.dalrilia.remote.XPConstants.AUTH_INVALID_USERNAME_OR_PASSWORD)
		{
		}
		
		/// <summary> remote.InvalidUsernameOrPasswordException constructor comment.</summary>
		public InvalidUsernameOrPasswordException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_INVALID_USERNAME_OR_PASSWORD)
		{
		}
	}
}
