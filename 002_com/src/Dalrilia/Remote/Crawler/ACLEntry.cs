/*
 * Exposes an access-control entry as Domain and Name properties. Every read and write passes
 * straight to a wrapped XPACLEntry, which holds all state.
 */
using com.dalrilia.remote.crawler.xp;

namespace Dalrilia.Remote.Crawler {


    public class ACLEntry {
    	private XPACLEntry xpacl;

        public ACLEntry() {
            xpacl = new XPACLEntry();
        }

        public ACLEntry(string domain, string name) {
            xpacl = new XPACLEntry(domain, name);
        }

        public string Domain {
            get { return xpacl.getDomain();}
            set { xpacl.setDomain(value);}
        }

        public string Name {
            get { return xpacl.getName();}
            set { xpacl.setName(value);}
        }

    }   // end of ACLEntry class

}
