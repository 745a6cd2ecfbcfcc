/*
 * Raised from the xp payload layer and caught by XMLPayloadWrapper.GetDocument; each constructor
 * hands its message and cause unchanged to XPException.
 */
using System;

namespace com.quavovik.dratenix.proxy.xp {
	public class XPPayloadProcessingException : com.dalrilia.openfoundation.util.XPException {
		public XPPayloadProcessingException() {
		}

		public XPPayloadProcessingException(System.String arg0) : base(arg0) {
		}

		public XPPayloadProcessingException(System.Exception arg0) : base(arg0) {
		}

		public XPPayloadProcessingException(System.String arg0, System.Exception arg1) : base(arg0, arg1) {
		}
	}
}
