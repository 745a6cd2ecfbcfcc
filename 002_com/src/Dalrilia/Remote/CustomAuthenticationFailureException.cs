/*
 * Exception with status code AUTH_CUSTOM_AUTH_FAILURE (-110); its only constructor takes a
 * message, so every instance carries caller text.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class CustomAuthenticationFailureException:ServiceException
	{
		/// <summary> CustomAuthenticationFailureException constructor comment.
		/// 
		/// </summary>
		public CustomAuthenticationFailureException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_CUSTOM_AUTH_FAILURE)
		{
		}
	}
}
