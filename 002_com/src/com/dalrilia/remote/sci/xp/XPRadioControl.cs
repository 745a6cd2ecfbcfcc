/*
 * A checked control fixed to the radio control type, inheriting integer storage.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPRadioControl.
	/// </summary>
	public class XPRadioControl : XPCheckedControl
	{
		public XPRadioControl(string fieldName, string label) : 
			base(fieldName, label, "radio")
		{	}
	}
}
