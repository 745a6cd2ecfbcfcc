/*
 * Exception tagged with PWS_NO_SUCH_USER (1), the same number as CWS_STATUS_NO_LONGER_EXISTS, so
 * the exception type, not the code, tells them apart.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class NoSuchUserException:ServiceException
	{
		
		/// <summary> remote.NoSuchUserException constructor comment.</summary>
		public NoSuchUserException():base(com.dalrilia.remote.XPConstants.PWS_NO_SUCH_USER)
		{
		}
		
		/// <summary> remote.NoSuchUserException constructor comment.</summary>
		public NoSuchUserException(System.String message):base(message, com.dalrilia.remote.XPConstants.PWS_NO_SUCH_USER)
		{
		}
	}
}
