/*
 * Mutable name and value pair. XPResultItem holds an array of these for each search hit, and the
 * value is an untyped object that callers must cast.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPFieldWithValue {
        private string name;
        private object value;

        public XPFieldWithValue() {
        }

        public virtual string getName() {
            return name;
        }

        public virtual void setName(string name) {
            this.name = name;
        }

        public virtual object getValue() {
            return value;
        }

        public virtual void setValue(object value) {
            this.value = value;
        }
    }
}
