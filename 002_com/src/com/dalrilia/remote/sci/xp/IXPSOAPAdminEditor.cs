/*
 * Declares a page-numbered admin editor. Its pages are XPXuiPage objects, content comes back as an
 * XPElement for a page number, values and error code, and Validate returns an int for a page.
 */
using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.xml.dom;

namespace com.dalrilia.remote.sci.xp
{
	public interface IXPSOAPAdminEditor
	{
		XPXuiPage[] GetPages();

		XPNamedValue[] Finalize(XPNamedValue[] namedValues);

		void Initialize (System.String locale, System.String namesp, XPNamedValue[] namedValues);

		XPElement GetPageContent (int pageNumber, XPNamedValue[] namedValues, int errorCode);

		int Validate (int pageNumber, XPNamedValue[] namedValues);
	}
}
