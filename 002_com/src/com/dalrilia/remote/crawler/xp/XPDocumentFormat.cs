/*
 * Defines a fixed set of three document formats with integer codes 0 to 2, each a single shared
 * instance. The parse method maps a code back to its instance.
 */
namespace com.dalrilia.remote.crawler.xp {
    public class XPDocumentFormat {
        private const int totalEnums = 3;
        private static int enumCount = 0;
        /// <summary>
        /// Must be declared before the instances, because static initializers run in textual order
        /// and each constructor stores itself here through enumCount. Adding a format requires
        /// raising totalEnums.
        /// </summary>
        private static XPDocumentFormat[] enums = new XPDocumentFormat[totalEnums];
        private int code;
        private XPDocumentFormat(int code){
            this.code = code;
            enums[enumCount++] = this;
        }
        public static XPDocumentFormat INDEX = new XPDocumentFormat(0);
        public static XPDocumentFormat DISPLAY = new XPDocumentFormat(1);
        public static XPDocumentFormat RESERVED = new XPDocumentFormat(2);
        /// <summary>
        /// Linear search by code that returns null when nothing matches. For example, parse(1)
        /// returns DISPLAY and parse(3) returns null.
        /// </summary>
        public static XPDocumentFormat parse(int val){
            XPDocumentFormat result = null;
            for (int i = 0; i < enums.Length; ++i){
                if (enums[i].code == val){
                    result = enums[i];
                    break;
                }
            }
            return result;
        }
        public virtual int getCode(){
            return code;
        }
    }
}
