/*
 * Holds criteria for task queries: a shared XPFilter, an assignment type, a completion type and an
 * assigned user id. The three ints default to 0 and are stored without range checks, and
 * basicFilter is null until set.
 */
using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPTaskFilter
    {
        private XPFilter basicFilter;
        private int assignedToType;
        private int completionType;
        private int assignedUserId;

        public XPTaskFilter()
        {
        }
        /// <summary>
        /// Returns the stored XPFilter itself, so changes made through it affect this filter.
        /// </summary>
        virtual public XPFilter getBasicFilter()
        {
            return basicFilter;
        }
        virtual public void setBasicFilter(XPFilter basicFilter)
        {
            this.basicFilter = basicFilter;
        }
        virtual public int getAssignedUserId()
        {
            return assignedUserId;
        }
        virtual public void setAssignedUserId(int userID)
        {
            this.assignedUserId = userID;
        }
        virtual public int getAssignedToType()
        {
            return assignedToType;
        }
        /// <summary>
        /// Takes any int; no allowed values are checked here.
        /// </summary>
        virtual public void setAssignedToType(int assignedToType)
        {
            this.assignedToType = assignedToType;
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
