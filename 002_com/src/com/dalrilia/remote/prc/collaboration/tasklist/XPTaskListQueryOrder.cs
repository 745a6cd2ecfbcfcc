/*
 * Pairs a task list attribute with a sort direction for ordering task list queries. The
 * constructor stores the direction through the inherited setAscending and the attribute through
 * setAttribute.
 */
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskListQueryOrder : XPQueryOrder { 
        private XPTaskListAttribute attribute;
        public XPTaskListQueryOrder(XPTaskListAttribute attribute,bool ascending){
            setAscending(ascending);
            setAttribute(attribute);
        }
        public virtual void setAttribute(XPTaskListAttribute attribute) {
            this.attribute=attribute;
        }
        public virtual XPTaskListAttribute getAttribute() {
            return attribute;
        }
    }
}
