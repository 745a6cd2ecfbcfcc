/*
 * Describes a child container by its location and display name. All values, and the text of
 * ToString, come from a wrapped XPChildContainer, so this class keeps no state of its own.
 */
using com.dalrilia.remote.crawler.xp;

namespace Dalrilia.Remote.Crawler {


    public class ChildContainer {
    	private XPChildContainer xpcc;
        public ChildContainer() {
            xpcc = new XPChildContainer();
        }

        public ChildContainer(string location, string displayName) {
            xpcc = new XPChildContainer(location, displayName);
        }

        public string Location {
            get { return xpcc.getLocation(); }
            set { xpcc.setLocation(value);}
        }
        public string DisplayName {
            get { return xpcc.getDisplayName(); }
            set { xpcc.setDisplayName(value);}
        }

        public override string ToString() {
            return xpcc.ToString();
        }
    }   // end of ChildContainer class

}
