/*
 * Adapts an IXPOOAdminEditor to the calls the SOAP service makes, turning its pages into XPXuiPage
 * descriptions and its page content strings into XML elements. GetPages stores the page objects it
 * receives. GetPageContent and Validate index into that stored array, calling GetPages first when
 * it is still null. Page numbers arrive one-based and are shifted to array indexes, with 0 treated
 * the same as 1.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPAdminEditor.
	/// </summary>
	public class XPAdminEditor : IXPSOAPAdminEditor
	{
		internal IXPOOAdminEditor impl = null;
		/// <summary>
		/// Page objects from the last GetPages call; null until pages are first loaded.
		/// </summary>
		internal IXPOOAdminPage[] pageImpls = null;

		public XPAdminEditor(IXPOOAdminEditor adminImpl)
		{
			impl = adminImpl;
		}
		/// <summary>
		/// Wraps an object of any type in Dalrilia.Remote.Sci.AdminEditor so it can be used through
		/// the IXPOOAdminEditor field.
		/// </summary>
		public XPAdminEditor(Object adminImpl)
        {
            impl = new Dalrilia.Remote.Sci.AdminEditor(adminImpl);
        }
		public virtual XPXuiPage[] GetPages()
		{
			pageImpls= impl.GetPages();
			int count = pageImpls.Length;
			XPXuiPage[] sciPgs = new XPXuiPage[count];

			for (int i=0; i < count; i++)
			{
				IXPOOAdminPage pg = pageImpls[i];
				sciPgs[i] = new XPXuiPage(pg.GetTitle(),
					pg.GetInstructions(),
					pg.GetHelpURI(),
					pg.GetImageURI());
			}
  
			return sciPgs;
		}
		public virtual void Initialize(String locale, String namesp, XPNamedValue[] namedValues) {
			impl.InitEditor(locale,namesp,namedValues);
		}
		public virtual XPNamedValue[] Finalize(XPNamedValue[] namedValues) {
			XPNamedValue[] nv = impl.Finalize(namedValues);
			return nv;
		}
		public virtual com.dalrilia.openfoundation.xml.dom.XPElement GetPageContent(int pageNumber, XPNamedValue[] namedValues, int errorCode) {
			if (pageImpls == null) GetPages();
			// Converts one-based to zero-based: page 3 reads index 2, while both 0 and 1 read
			// index 0.
			if (pageNumber != 0)
				pageNumber--;
			String pageString = pageImpls[pageNumber].GetContent(errorCode, namedValues);
            // The page's content string is parsed into a document, and that document's root
            // element is returned.
            com.dalrilia.openfoundation.xml.dom.XPDocument pageDoc = com.dalrilia.openfoundation.xml.dom.XPBuilder.LoadDocumentFromString(pageString);
            com.dalrilia.openfoundation.xml.dom.XPElement pageElement = pageDoc.GetDocumentElement();
			return pageElement;
		}
		public virtual int Validate(int pageNumber, XPNamedValue[] namedValues){
			if (pageImpls == null) GetPages(); // lazy implementation
			int returnCode = 0;
			try {
				if (pageNumber != 0)
					pageNumber--;
				pageImpls[pageNumber].ValidatePage(namedValues);
			}
			catch(XPServiceException ssp)
			{
				returnCode = ssp.GetStatusCode();
                // A status code of 0 is changed to 1, so a rejected page never reports the success
                // value 0.
                returnCode = returnCode == 0 ? 1: returnCode;
				return returnCode;
			}
			return returnCode;
		}
	}
}
