/*
 * Builds a hidden form field whose name, value and storage type are all fixed at construction. The
 * storage type is converted by code into XPTypeStorage, and the XML and text come from the
 * underlying control.
 */
using System;
using Dalrilia.Remote.Sci;
using System.Xml;

namespace Dalrilia.Remote.Sci {
	public class SciHiddenElement : ISciElement {
        private com.dalrilia.remote.sci.xp.XPHiddenControl xpControl;
		public SciHiddenElement(String fieldName, String value, TypeStorage storage) {
			xpControl = new com.dalrilia.remote.sci.xp.XPHiddenControl(fieldName, value, com.dalrilia.remote.sci.xp.XPTypeStorage.parse(storage.GetCode()));
		}
        public XmlNode GetRootNode() {
            return xpControl.GetRootNode().GetUnderlyingObject();
        }
        public override String ToString() {
            return xpControl.ToString();
        }
	}
}
