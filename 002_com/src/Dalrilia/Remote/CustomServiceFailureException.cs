/*
 * Exception with status code AUTH_CUSTOM_SERVICE_FAILURE (-111); it has just a message
 * constructor, so every instance carries caller text.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	
	[Serializable]
	public class CustomServiceFailureException:ServiceException
	{
		/// <summary> CustomServiceFailureException constructor comment.
		/// 
		/// </summary>
		public CustomServiceFailureException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_CUSTOM_SERVICE_FAILURE)
		{
		}
	}
}
