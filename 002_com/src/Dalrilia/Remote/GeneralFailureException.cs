/*
 * Exception carrying AUTH_GENERAL_FAILURE (-100) as its status code; the parameterless constructor
 * sets only the code, and the string one adds a message.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	
	[Serializable]
	public class GeneralFailureException:ServiceException
	{
		
		/// <summary> Method remote.GeneralFailureException.</summary>
		public GeneralFailureException():base(com.dalrilia.remote.XPConstants.AUTH_GENERAL_FAILURE)
		{
		}
		
		/// <summary> remote.GeneralFailureException constructor comment.</summary>
		public GeneralFailureException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_GENERAL_FAILURE)
		{
		}
	}
}
