/*
 * A checked control fixed to the checkbox control type, inheriting integer storage.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPCheckboxControl.
	/// </summary>
	public class XPCheckboxControl : XPCheckedControl
	{
		public XPCheckboxControl(string fieldName, string label) : 
			base(fieldName, label, "checkbox")
		{	}
	}
}
