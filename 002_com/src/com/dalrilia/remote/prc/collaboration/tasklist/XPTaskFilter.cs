/*
 * Holds the criteria for a task query: a completion type, and either an assigned-to type or one
 * specific assigned user, plus the result order, which defaults to one XPTaskQueryOrder on NAME.
 * The assignee settings exclude each other: whichever of setAssignedToType and setAssignedUserID
 * is called first makes the other throw XPIllegalStateException.
 */
namespace com.dalrilia.remote.prc.collaboration.tasklist {
    using System;
    
    
    public class XPTaskFilter : com.dalrilia.remote.prc.collaboration.query.XPFilter, IXPTaskFilter, com.dalrilia.remote.prc.collaboration.query.IXPFilter {
        
        /// <summary>
        /// 0 means no specific user; only positive IDs can be set.
        /// </summary>
        private int assignedUserID;
        
        private XPTaskCompletionFilterType taskCompletionFilterType = XPTaskCompletionFilterType.ALL;
        
        private XPTaskAssignedToFilterType taskAssignedToFilterType = XPTaskAssignedToFilterType.ALL;
        
        /// <summary>
        /// Default order, used until setQueryOrders replaces it.
        /// </summary>
        private XPTaskQueryOrder[] taskQueryOrders = new XPTaskQueryOrder[] {
                new XPTaskQueryOrder(XPTaskAttribute.NAME, true)};
        
        /// <summary>
        /// A separate flag is needed because setting the type back to ALL still counts as set and
        /// still blocks setAssignedUserID.
        /// </summary>
        private bool assignedToFilterTypeSet = false;
        
        public XPTaskFilter() : 
                base() {
        }
        
        public virtual XPTaskCompletionFilterType getCompletionType() {
            return this.taskCompletionFilterType;
        }
        
        public virtual void  setCompletionType(XPTaskCompletionFilterType completionType) {
            if ((completionType == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Task Completion Filter Type cannot be null.");
            }
            this.taskCompletionFilterType = completionType;
        }
        
        public virtual XPTaskAssignedToFilterType getAssignedToType() {
            return this.taskAssignedToFilterType;
        }
        
        /// <summary>
        /// Marks the type as set even when the value is unchanged.
        /// </summary>
        public virtual void  setAssignedToType(XPTaskAssignedToFilterType assignedToType) {
            if ((assignedToType == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Task Assigned To Filter Type cannot be null.");
            }
            if ((0 < this.assignedUserID)) {
                throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Assigned User ID is already set. Assigned To Filter Type cannot be used when Assigned User ID is already set.");
            }
            this.taskAssignedToFilterType = assignedToType;
            this.assignedToFilterTypeSet = true;
        }
        
        public virtual int getAssignedUserID() {
            return this.assignedUserID;
        }
        
        public virtual void  setAssignedUserID(int assignedUserID) {
            if ((assignedUserID <= 0)) {
                throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Assigned User ID must be positive.");
            }
            if (this.assignedToFilterTypeSet) {
                throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Assigned To Filter Type is already set. Assigned User ID cannot be used when Assigned User ID is already set.");
            }
            this.assignedUserID = assignedUserID;
        }
        
        /// <summary>
        /// Returns the stored array itself, so changes made by the caller affect the filter.
        /// </summary>
        public virtual XPTaskQueryOrder[] getQueryOrders() {
            return this.taskQueryOrders;
        }
        
        /// <summary>
        /// @throws XPIllegalArgumentException - if the array length is zero
        /// </summary>
        public virtual void  setQueryOrders(XPTaskQueryOrder[] queryOrders) {
            // Only the array is checked; null elements inside it are accepted.
            if ((queryOrders == null)) {
                throw new com.dalrilia.openfoundation.util.XPNullPointerException("Task Query Orders cannot be null.");
            }
            if ((queryOrders.Length == 0)) {
                throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Task Query Orders cannot be of 0 length.");
            }
            this.taskQueryOrders = queryOrders;
        }
    }
}
