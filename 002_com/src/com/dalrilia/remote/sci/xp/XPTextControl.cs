/*
 * A box control fixed to the textbox control type, so SetSize and SetValue both apply.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPTextControl.
	/// </summary>
	public class XPTextControl : XPBoxControl
	{
		public XPTextControl(string fieldName, string label) : 
			base(fieldName, label, "textbox")
		{	}
	}
}
