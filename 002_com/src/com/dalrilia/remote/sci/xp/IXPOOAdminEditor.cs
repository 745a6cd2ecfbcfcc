/*
 * Declares an admin editor that exposes IXPOOAdminPage pages, is initialized with a locale, a
 * namespace and parent values, and finalizes page values into named values.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.sci.xp
{
	public interface IXPOOAdminEditor
	{
		IXPOOAdminPage[] GetPages();

		void InitEditor (System.String locale, System.String namesp, om.XPNamedValue[] parentInfo);

		om.XPNamedValue[] Finalize(om.XPNamedValue[] pageInfo);
	}
}
