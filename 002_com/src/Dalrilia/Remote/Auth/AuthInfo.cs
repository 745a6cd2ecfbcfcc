using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Auth
{
	/** AuthInfo
	 * 
	 * Name-value pair object that is passed to IAuthProvider.Authenticate()
	 */
	public class AuthInfo : NamedValueMap
	{
		/// <summary>
		/// Adds nothing to NamedValueMap; the type marks the settings as authentication input.
		/// </summary>
		public AuthInfo() : base()
		{
		}

		public AuthInfo(NamedValue[] nvArray) : base(nvArray)
		{
		}
	}
}
