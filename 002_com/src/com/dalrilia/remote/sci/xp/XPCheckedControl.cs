/*
 * Builds checkable controls: integer storage is set on construction, and the setters append
 * checked-value, unchecked-value and image elements to the control root.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPCheckedControl.
	/// </summary>
	public class XPCheckedControl : XPFlatControl
	{
		public XPCheckedControl(string fieldName, string label, string controlType) : 
		base(fieldName, label, controlType)
		{
			// Runs after the base constructor has created the control element that receives the
			// storage attribute.
			SetStorageType(XPTypeStorage.STORAGE_INTEGER);
		}

		public virtual void SetCheckedValue(string value){
			AddTextNodeToRoot("checked-value", value);
		}

		public virtual void SetUnCheckedValue(string value){
			AddTextNodeToRoot("unchecked-value", value);
		}
		public virtual void SetImage(string image){
			AddTextNodeToRoot("image", image);
		}
	}
}
