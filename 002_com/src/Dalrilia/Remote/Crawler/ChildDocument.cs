/*
 * Describes a child document by location, display name, type namespace and type ID. The values are
 * kept in a wrapped XPChildDocument, and ToString passes through to it.
 */
using com.dalrilia.remote.crawler.xp;

namespace Dalrilia.Remote.Crawler {


    public class ChildDocument {
    	private XPChildDocument xpcd;
        public ChildDocument() {
            xpcd = new XPChildDocument();
        }

        /// <summary>
        /// Only the code from GetCode is stored, so TypeNameSpace later reads back a string and not
        /// a TypeNamespace object. A null typeNameSpace throws when GetCode is called.
        /// </summary>
        public ChildDocument(string location, TypeNamespace typeNameSpace, string typeID,
                string displayName) {
        	xpcd = new XPChildDocument(location, typeNameSpace.GetCode(), typeID, displayName);
        }

        public string Location {
            get {return xpcd.getLocation(); }
            set { xpcd.setLocation(value);}
        }
        public string DisplayName {
            get { return xpcd.getDisplayName(); }
            set { xpcd.setDisplayName(value);}
        }
        public string TypeNameSpace {
            get { return xpcd.getTypeNameSpace(); }
            set { xpcd.setTypeNameSpace(value);}
        }
        public string TypeID {
            get { return xpcd.getTypeID();}
            set {xpcd.setTypeID(value);}
        }

        public override string ToString() {
            return xpcd.ToString();
        }

    }   // end of ChildDocument class

}
