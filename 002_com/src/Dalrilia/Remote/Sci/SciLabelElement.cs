/*
 * Builds a read-only text label whose text and style are fixed at construction. The TypeStyle is
 * carried by code into XPTypeStyle, and the XML node and text come from the wrapped control.
 */
using System;
using Dalrilia.Remote.Sci;
using System.Xml;

namespace Dalrilia.Remote.Sci {
	public class SciLabelElement : ISciElement {
        private com.dalrilia.remote.sci.xp.XPLabelControl xpControl;
		public SciLabelElement(String text, TypeStyle typeStyle) {
			xpControl = new com.dalrilia.remote.sci.xp.XPLabelControl(text, com.dalrilia.remote.sci.xp.XPTypeStyle.parse(typeStyle.GetCode()));
		}
        public XmlNode GetRootNode() {
            return xpControl.GetRootNode().GetUnderlyingObject();
        }
        public override String ToString() {
            return xpControl.ToString();
        }
	}
}
