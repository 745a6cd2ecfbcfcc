/*
 * Keeps container metadata as string keys and values, together with a name and a description. All
 * of it is held in a wrapped XPMetaData. FromArray and ToArray convert between that map and
 * NamedValue arrays, and the array constructor loads its entries through FromArray.
 */
using com.dalrilia.remote.crawler.xp;
using Dalrilia.Remote.Util;
using com.dalrilia.remote.util.xp;
namespace Dalrilia.Remote.Crawler {
    public class ContainerMetaData {
    	private XPMetaData xpmd;
        public ContainerMetaData() {
            xpmd = new XPMetaData();
        }

        public ContainerMetaData(NamedValue[] nvArray) {
            xpmd = new XPMetaData();
            this.FromArray(nvArray);
        }

         public object  Get(object key, object def) {
            return xpmd.get(key, def);
        }

        public string Get(string key) {
            return xpmd.get(key);
        }

        public string Put(string key, string value) {
            return xpmd.put(key, value);
        }

        /// <summary>
        /// The map is cleared first, so the array replaces the old contents instead of being merged
        /// into them. A null array throws when its Length is read.
        /// </summary>
        public void FromArray(NamedValue[] nvArray) {
            xpmd.Clear();
            for (int i = 0; i < nvArray.Length; i++)
                Put(nvArray[i].Name, nvArray[i].Value);
        }

        /// <summary>
        /// The result is sized from GetSize but filled from toArray, so the two must report the
        /// same count. For example, three entries give three new NamedValue objects, in the order
        /// toArray returns them.
        /// </summary>
        public NamedValue[] ToArray() {

            NamedValue[] retval = new NamedValue[xpmd.GetSize()];
            XPNamedValue[] xpArray = xpmd.toArray();

            for (int i = 0; i < retval.Length; i++) {
                retval[i] = new NamedValue(xpArray[i].getName(), xpArray[i].getValue());
            }

            return retval;
        }

        public string Name {
            get { return xpmd.getName(); }
            set { xpmd.setName(value);    }
        }
        public string Description {
            get { return xpmd.getDescription();}
            set { xpmd.setDescription(value);}
         }
   }
}
