/*
 * Mutable holder for a single field name. XPPortalSearchRequest uses it for the fields to return
 * and the sort field.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPField {
        private string name;

        public XPField() {
        }

        public virtual string getName() {
            return name;
        }

        public virtual void setName(string name) {
            this.name = name;
        }
    }
}
