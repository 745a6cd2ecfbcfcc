/*
 * Specializes the snapshot map for string-valued settings exchanged as XPNamedValue name/value
 * pairs. Every insert is checked, including those coming from the initial array, so only non-empty
 * strings are stored as values. The map can be seeded from an array of pairs and exported either
 * as all live settings or as the changed ones only, each converted back into an XPNamedValue
 * array.
 */
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.soap;
using com.dalrilia.remote.util.xp;
using XPNamedValue = com.dalrilia.remote.prc.procedural.xp.XPNamedValue;

using System;

namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// XPSettingsMap
    /// </summary>
    public class XPSettingsMap : XPSnapshotMap {
        /// <summary>
        /// Constructor
        /// </summary>
        public XPSettingsMap() : 
            this(null) {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initialSettings"></param>
        public XPSettingsMap(XPNamedValue[] initialSettings) : 
            base() {
            // A null array, or null entries inside it, are skipped, giving an empty map. Each
            // remaining entry goes through the overridden PutElement, so a null or empty value in
            // the array throws from this constructor.
            if (initialSettings != null) {
                for (int i = 0; i < initialSettings.Length; i++) {
                    if (initialSettings[i] != null) {
                        PutElement(initialSettings[i].name, initialSettings[i].val);                        
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets changed settings
        /// </summary>
        /// <returns></returns>
        public virtual XPNamedValue [] GetChangedSettingsAsNVPairs() {
            // Changed names come from the base snapshot logic and include removed keys. GetElement
            // returns null for those, so a removed setting is exported as a pair with a null
            // value. Keys and values are cast to string, so the map assumes string keys.
            XPArrayList changedKeys = GetChangedElementNamesInternal();
            XPArrayList pairList = new XPArrayList(changedKeys.GetSize());

            for (int i = 0; i<changedKeys.GetSize(); i++) {
                object changedKey = changedKeys.GetElement(i);
                pairList.Add(new XPNamedValue((string)changedKey, (string)GetElement(changedKey)));
            }

            XPNamedValue[] returnArray = new XPNamedValue[pairList.GetSize()];
            pairList.ToArray(returnArray);
            return returnArray;
        }       
        
        /// <summary>
        /// Insert element
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object PutElement(object key, object value) {

            // A null value also fails the is-string test, so nulls are rejected here with
            // XPIllegalArgumentException before the base class's own null check is reached.
            if (!(value is string)) {
                throw new XPIllegalArgumentException("Cannot add an arbitary object as a setting - must be a String");
            }
            
            // Only the zero-length string is rejected by this check; a value such as " " passes
            // it.
            if (((string)value).Length == 0) {
                throw new XPIllegalArgumentException("Cannot add a setting with a blank name");                
            }
            
            return base.PutElement(key, value);
        }

        /// <summary>
        /// Gets settings
        /// </summary>
        /// <returns></returns>
        public virtual XPNamedValue[] GetSettingsAsNVPairs() {
            // Reads the protected settings table directly so it can skip holders whose current
            // value is null, which are removal markers kept for change tracking. Pair order
            // follows the hashtable's key enumeration.
            XPArrayList settingsList = new XPArrayList();
            IXPEnumerator keyStore = settings.GetKeys();
            string keyString;
            XPNamedValue currentPair;
            XPMarkableValueHolder valueHolder;

            while (keyStore.MoveNext()) {
                keyString = (string)keyStore.GetCurrent();
                valueHolder = (XPMarkableValueHolder)settings.GetElement(keyString);
                if (valueHolder.GetCurrentValue() != null) {
                    currentPair = new XPNamedValue(keyString, (string)valueHolder.GetCurrentValue());
                    settingsList.Add(currentPair);
                }
            }

            XPNamedValue[] returnArray = new XPNamedValue[settingsList.GetSize()];
            settingsList.ToArray(returnArray);

            return returnArray;
        }          
    }

}
