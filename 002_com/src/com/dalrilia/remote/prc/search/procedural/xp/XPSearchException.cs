/*
 * XPException subtype for search failures. Besides the message passed to the base constructor, it
 * carries a code and a detail string, and both stay fixed after construction.
 */
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPSearchException : XPException {
        private string code;
        private string detail;

        public XPSearchException(string code, string message, string detail) : base(message) {
            this.code = code;
            this.detail = detail;
        }

        public virtual string getDetail() {
            return detail;
        }

        public virtual string getCode() {
            return code;
        }
    }
}
