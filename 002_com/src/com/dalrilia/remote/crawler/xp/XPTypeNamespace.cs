/*
 * Defines a fixed set of six type namespaces, each identified by a URI string and held as a single
 * shared instance. The parse method maps a string back to its instance.
 */
using System;

namespace com.dalrilia.remote.crawler.xp {
    public class XPTypeNamespace {
        private const int totalEnums = 6;
        private static int enumCount = 0;
        /// <summary>
        /// Must be declared before the instances, because static initializers run in order and each
        /// constructor adds itself here. Exactly six instances fill the array.
        /// </summary>
        private static XPTypeNamespace[] enums = new XPTypeNamespace[totalEnums];
        private String code;
        private XPTypeNamespace(String code){
            this.code = code;
            enums[enumCount++] = this;
        }
        public static XPTypeNamespace FILE = new XPTypeNamespace("http://www.dalrilia.com/dtm/file");
        public static XPTypeNamespace MIME = new XPTypeNamespace("http://www.dalrilia.com/dtm/mime");
        public static XPTypeNamespace EXCHANGE = new XPTypeNamespace("http://www.dalrilia.com/dtm/exch");
        public static XPTypeNamespace NOTES = new XPTypeNamespace("http://www.dalrilia.com/dtm/note");
        public static XPTypeNamespace DOCUMENTUM = new XPTypeNamespace("http://www.dalrilia.com/dtm/dctm");
        public static XPTypeNamespace OTHER = new XPTypeNamespace("http://www.dalrilia.com/dtm/uri");
        /// <summary>
        /// Uses String.Equals, which is ordinal and case-sensitive. Any string that matches no
        /// code, including null, yields null.
        /// </summary>
        public static XPTypeNamespace parse(String val){
            XPTypeNamespace result = null;
            for (int i = 0; i < enums.Length; ++i){
                if (enums[i].code.Equals(val)){
                    result = enums[i];
                    break;
                }
            }
            return result;
        }
        public virtual String getCode(){
            return code;
        }
    }
}
