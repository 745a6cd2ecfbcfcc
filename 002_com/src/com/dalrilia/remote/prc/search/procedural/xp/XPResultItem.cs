/*
 * Holds one search hit as an array of XPFieldWithValue name and value pairs, set and returned by
 * reference.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPResultItem {
        private XPFieldWithValue[] fields;

        public XPResultItem() {
        }

        public virtual void setFields(XPFieldWithValue[] fields) {
            this.fields = fields;
        }

        public virtual XPFieldWithValue[] getFields() {
            return fields;
        }
    }
}
