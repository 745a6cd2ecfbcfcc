/*
 * Exception carrying AUTH_REMOTE_SERVER_UNAVAILABLE (-107) as its status code, available through
 * GetStatusCode; the parameterless constructor sets just the code, and the string one adds a
 * message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class RemoteServerUnavailableException:ServiceException
	{
		/// <summary> RemoteServerUnavailableException constructor comment.
		/// 
		/// </summary>
		public RemoteServerUnavailableException():base(com.dalrilia.remote.XPConstants.AUTH_REMOTE_SERVER_UNAVAILABLE)
		{
		}
		
		/// <summary> RemoteServerUnavailableException constructor comment.
		/// 
		/// </summary>
		public RemoteServerUnavailableException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_REMOTE_SERVER_UNAVAILABLE)
		{
		}
	}
}
