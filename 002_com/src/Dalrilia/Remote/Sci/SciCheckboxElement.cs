/*
 * Builds a checkbox form element by delegating every call to an XPCheckboxControl. The setters
 * convert their arguments for the XP layer: TypeStorage, TypeMatch and TypeStyle values travel as
 * codes through GetCode and the matching XP parse, and integer values become their decimal
 * strings. GetRootNode returns the control's XML as a System.Xml node, and ToString returns the
 * control's own text.
 */
using System;
using Dalrilia.Remote.Sci;
using System.Xml;

namespace Dalrilia.Remote.Sci {
	public class SciCheckboxElement : ISciElement {
        private com.dalrilia.remote.sci.xp.XPCheckboxControl xpControl;
		public SciCheckboxElement(String fieldName, String text) {
			xpControl = new com.dalrilia.remote.sci.xp.XPCheckboxControl(fieldName, text);
		}
		public void SetStorageType(TypeStorage storageType){
			xpControl.SetStorageType(com.dalrilia.remote.sci.xp.XPTypeStorage.parse(storageType.GetCode()));
		}
		public void SetCheckedValue(int value){
			// The checked, unchecked and current values are stored as text. For example, 1 is
			// passed as "1".
			xpControl.SetCheckedValue(""+value);
		}
		public void SetUnCheckedValue(int value){
			xpControl.SetUnCheckedValue(""+value);
		}
		public void SetImage(String image){
			xpControl.SetImage(image);
		}
		public void SetMandatoryValidation(String message){
			xpControl.SetMandatoryValidation(message);
		}
		public void SetRegExpValidation(String message, String re, TypeMatch matchType){
			xpControl.SetRegExpValidation(message, re, com.dalrilia.remote.sci.xp.XPTypeMatch.parse(matchType.GetCode()));
		}
		public void SetValue(int value){
			xpControl.SetValue(""+value);
		}
		public void SetLabelStyle(TypeStyle labelStyle){
			xpControl.SetLabelStyle(com.dalrilia.remote.sci.xp.XPTypeStyle.parse(labelStyle.GetCode()));
		}
        public XmlNode GetRootNode() {
            return xpControl.GetRootNode().GetUnderlyingObject();
        }
        public override String ToString() {
            return xpControl.ToString();
        }
	}
}
