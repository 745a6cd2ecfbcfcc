/*
 * Holds criteria for task list queries: a shared XPFilter and a completion type. Both are plain
 * get/set, with basicFilter null and completionType 0 until set.
 */
using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPTaskListFilter
    {
        private XPFilter basicFilter;
        private int completionType;

        public XPTaskListFilter()
        {
        }
        /// <summary>
        /// Returns the stored XPFilter itself, not a copy.
        /// </summary>
        virtual public XPFilter getBasicFilter()
        {
            return basicFilter;
        }
        virtual public void setBasicFilter(XPFilter basicFilter)
        {
            this.basicFilter = basicFilter;
        }
        virtual public int getCompletionType()
        {
            return completionType;
        }
        virtual public void setCompletionType(int completionType)
        {
            this.completionType = completionType;
        }
    }
}
