/*
 * Declares int-returning page validation and XPElement content, with the same signatures that
 * IXPSOAPAdminEditor uses.
 */
using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.xml.dom;

namespace com.dalrilia.remote.sci.xp
{
	public interface IXPSOAPAdminPage
	{
		int Validate (int pageNumber,  XPNamedValue[] namedValues);

		XPElement GetPageContent (int pageNumber, XPNamedValue[] namedValues, int errorCode);
	}
}
