/*
 * Extends PayloadWrapper for XML payloads, keeping its own XML-typed reference to the same xp
 * object given to the base. GetDocument unwraps the xp node to a System.Xml.XmlNode and turns
 * XPPayloadProcessingException into PayloadProcessingException, keeping only the message.
 */
using System;

namespace Quavovik.Dratenix.Proxy {
	internal class XMLPayloadWrapper : PayloadWrapper, IXMLPayload {
		private com.quavovik.dratenix.proxy.xp.IXPXMLPayload wrappedInterface;

		internal XMLPayloadWrapper(com.quavovik.dratenix.proxy.xp.IXPXMLPayload wrappedInterface) : base(wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}

		internal object getUnderlyingObject() {
			return wrappedInterface;
		}

		public System.Xml.XmlNode GetDocument() {
			try {
				com.dalrilia.openfoundation.xml.dom.XPNode xp = wrappedInterface.getDocument();
				System.Xml.XmlNode retVal = xp.GetUnderlyingObject();
				return retVal;
			} catch (com.quavovik.dratenix.proxy.xp.XPPayloadProcessingException ex) {
				throw new PayloadProcessingException(ex.GetMessage());
			}
		}

		public override System.String ToString() {
			return this.wrappedInterface.ToString();
		}
	}
}
