/*
 * Exception tagged with AUTH_INVALID_CONFIGURATION (-101), which callers read back through
 * GetStatusCode; the message is optional and set only by the string constructor.
 */
using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	[Serializable]
	public class InvalidConfigurationException:ServiceException
	{
		
		/// <summary> remote.InvalidConfigurationException constructor comment.</summary>
		public InvalidConfigurationException():base(com.dalrilia.remote.XPConstants.AUTH_INVALID_CONFIGURATION)
		{
		}
		
		/// <summary> remote.InvalidConfigurationException constructor comment.</summary>
		public InvalidConfigurationException(System.String message):base(message, com.dalrilia.remote.XPConstants.AUTH_INVALID_CONFIGURATION)
		{
		}
	}
}
