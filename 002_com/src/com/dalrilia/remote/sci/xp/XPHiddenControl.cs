/*
 * Builds an XHTML hidden input element whose name encodes the storage type, instead of the control
 * element the other builders use. ToString serializes it starting from the first "<input".
 */
using System;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPHiddenControl.
	/// </summary>
	public class XPHiddenControl : XPControl
	{
		public XPHiddenControl(string fieldName, String value, XPTypeStorage storage) : base()
		{
			XPElement controlElement = (XPElement) m_document.CreateElement("input");
			controlElement.SetAttribute("type","hidden");
			controlElement.SetAttribute("xmlns","http://www.w3.org/1999/xhtml");
			String typeName;
			// Integer storage gives the XUI_INTEGER_ prefix and any other storage gives
			// XUI_STRING_, so field port with integer storage is named XUI_INTEGER_port.
			if (storage.Equals(XPTypeStorage.STORAGE_INTEGER))
				typeName = "XUI_INTEGER_";
			else
				typeName = "XUI_STRING_";
			controlElement.SetAttribute("name", typeName + fieldName);
			controlElement.SetAttribute("value", value);
			m_document.AppendChild(controlElement);
		}

		public override string ToString()
		{
			String xmlResult = (String)XPBuilder.GetDocumentString(m_document);
			int pos = (int)XPStringUtility.IndexOf(xmlResult, "<input");
			return (String) XPStringUtility.Substring(xmlResult, pos);
		}
	}
}
