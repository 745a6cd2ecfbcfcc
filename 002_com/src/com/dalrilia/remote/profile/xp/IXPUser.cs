/*
 * Declares a user's signature, its properties as named values, and an implementation name.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.profile.xp
{
	public interface IXPUser
	{
		System.String GetUserSignature();
		
		om.XPNamedValue[] GetUserProperties();

		System.String GetImplName();
	}
}
