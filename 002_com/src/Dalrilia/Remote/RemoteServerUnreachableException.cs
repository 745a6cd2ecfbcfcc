/*
 * Exception carrying AUTH_REMOTE_SERVER_UNREACHABLE (-106) as its status code, available through
 * GetStatusCode; the parameterless constructor sets just the code, and the string one adds a
 * message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class RemoteServerUnreachableException:ServiceException
	{
		
		/// <summary> RemoteServerUnreachableException constructor comment.
		/// 
		/// </summary>
		public RemoteServerUnreachableException():base(com.dalrilia.remote.XPConstants.AUTH_REMOTE_SERVER_UNREACHABLE)
		{
		}
		
		/// <summary> RemoteServerUnreachableException constructor comment.
		/// 
		/// </summary>
		public RemoteServerUnreachableException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_REMOTE_SERVER_UNREACHABLE)
		{
		}
	}
}
