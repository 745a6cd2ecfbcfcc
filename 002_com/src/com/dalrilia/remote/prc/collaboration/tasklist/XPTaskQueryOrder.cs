/*
 * Pairs a task attribute with an ascending or descending flag as a sort order for task queries,
 * storing the flag in the XPQueryOrder base through setAscending.
 */
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskQueryOrder : XPQueryOrder { 
        private XPTaskAttribute attribute;
        public XPTaskQueryOrder(XPTaskAttribute attribute,bool ascending){
            setAscending(ascending);
            setAttribute(attribute);
        }
        public virtual void setAttribute(XPTaskAttribute attribute) {
            this.attribute=attribute;
        }
        public virtual XPTaskAttribute getAttribute() {
            return attribute;
        }
    }
}
