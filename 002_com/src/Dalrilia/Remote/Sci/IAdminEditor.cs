/*
 * Admin editor: initialize with locale and parent info, supply pages, then finalize into named
 * values.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Sci
{
	public interface IAdminEditor
	{
		NamedValue[] Finalize(NamedValueMap pageInfo);
		IAdminPage[] GetPages();
		void Initialize(string locale, TypeNamespace namesp, NamedValueMap parentInfo);
	}

}
