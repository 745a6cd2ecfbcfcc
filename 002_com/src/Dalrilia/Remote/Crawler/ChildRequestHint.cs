/*
 * Builds a fixed set of five hint values, each wrapping an XPChildRequestHint, and records each
 * one in a static table as it is made. Parse turns an integer code back into the matching instance
 * by searching that table.
 */
using com.dalrilia.remote.crawler.xp;

namespace  Dalrilia.Remote.Crawler {

    /**
     * <code>ChildRequestHint</code> indicate to a DocCrawler what would be the
     * best method of iterating over the children of a ContainerCrawler
     */
    public class ChildRequestHint  {
    	private XPChildRequestHint xpobj;

        /// <summary>
        /// Must equal the number of instances made below, because each constructor writes one slot
        /// of enums. A sixth instance would throw IndexOutOfRangeException.
        /// </summary>
        private static int totalEnums = 5; //Hardcoded
        private static int enumCount = 0;
        /// <summary>
        /// The counters and this array must be declared above the instances, because static
        /// initializers run in textual order and the constructor writes to them.
        /// </summary>
        private static ChildRequestHint[] enums = new ChildRequestHint[totalEnums];

        public static readonly ChildRequestHint RANDOM_ACCESS = new ChildRequestHint(XPChildRequestHint.RANDOM_ACCESS);

        public static readonly ChildRequestHint ALL_CHILDREN = new ChildRequestHint(XPChildRequestHint.ALL_CHILDREN);

        public static readonly ChildRequestHint ALL_CONTAINERS = new ChildRequestHint(XPChildRequestHint.ALL_CONTAINERS);

        public static readonly ChildRequestHint ALL_DOCUMENTS = new ChildRequestHint(XPChildRequestHint.ALL_DOCUMENTS);

        public static readonly ChildRequestHint RESERVED = new ChildRequestHint(XPChildRequestHint.RESERVED);

        private ChildRequestHint(XPChildRequestHint obj) {
        	xpobj = obj;
            enums[enumCount] = this;
            enumCount++;
        }

        public int GetCode() {
            return xpobj.getCode();
        }

        /// <summary>
        /// Does a linear scan and returns the first entry whose code equals val. If no entry
        /// matches, it returns null; for example, a code none of the five carries gives null.
        /// </summary>
        public static ChildRequestHint Parse(int val) {
            ChildRequestHint retval = null;
            for (int i = 0; i < enums.Length; i++) {
                if (enums[i].GetCode() == val) {
                    retval = enums[i];
                    break;
                }
            }
            return retval;

        }


    }//ChildRequestHint
}
