/*
 * Proxy user: ID, name, roles, role check and anonymous flag.
 */
using com.dalrilia.openfoundation.util;

namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPProxyUser
	{
		int getUserID();
		string getUserName();
		IXPEnumerator getRoles();
		bool isUserInRole(string role);
		bool isAnonymous();
	}

}
