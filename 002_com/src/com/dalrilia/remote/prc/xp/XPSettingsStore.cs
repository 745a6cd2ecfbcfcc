/*
 * Caches setting maps for one object class in two levels. An XPDualKeyMap keyed by (objectID,
 * groupID) holds a hashtable keyed by setting type, whose values are XPSettingsMap instances. A
 * map is loaded on first access through the handler from XPSettingsPersistenceManifold, with names
 * and values header-decoded, and later reads and edits work on that cached copy only. store writes
 * a map's live settings back header-encoded and then drops the map from the cache, so the next
 * access reloads it. The class ID and session given to the constructor are used for every handler
 * lookup.
 */
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.util.xp;
using XPNamedValue = com.dalrilia.remote.prc.procedural.xp.XPNamedValue;


namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// XPSettingsStore
    /// </summary>
    public class XPSettingsStore {
        /// <summary>
        /// This is the outer cache level. Its entries are created on demand by getSettingHandleMap
        /// and are not removed anywhere in this class, so storeAll sees every (objectID, groupID)
        /// pair touched so far.
        /// </summary>
        internal XPDualKeyMap settingHandles;
        internal int classID;
        private XPRemoteSession session;

        /// <summary>
        /// XPSettingsStore
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="session"></param>
        public XPSettingsStore(int classID,
                               XPRemoteSession session) {
            this.classID = classID;
            this.session = session;

            settingHandles = new XPDualKeyMap();
        }
        
        /// <summary>
        /// invalidate cache
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        public virtual void invalidateCache(int settingType, 
                                            int objectID,
                                            int groupID) {
            // Removes only the map for this setting type and keeps the per-object hashtable.
            // Calling this for a pair never seen before still creates an empty hashtable for it.
            XPHashtable settingsForObject = getSettingHandleMap(objectID, groupID);
            settingsForObject.RemoveElement(settingType);
        }        
                
        /// <summary>
        /// add setting
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <param name="settingName"></param>
        /// <param name="settingValue"></param>
        public virtual void addSetting(int settingType, 
                                       int objectID,
                                       int groupID, 
                                       string settingName, 
                                       string settingValue) {
            // Loads the map first if it is not cached. The change stays in memory until store is
            // called, and XPSettingsMap rejects null or empty values.
            getSettingMap(settingType, objectID, groupID).PutElement(settingName, settingValue);
        }
        
        /// <summary>
        /// get setting
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <param name="settingName"></param>
        /// <returns></returns>
        public virtual string getSetting(int settingType, 
                                         int objectID, 
                                         int groupID, 
                                         string settingName) {
            // Returns null for a missing or removed name. The call may trigger a load from
            // persistence.
            return (string) getSettingMap(settingType, objectID, groupID).GetElement(settingName);
        }
        
        /// <summary>
        /// remove setting
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <param name="settingName"></param>
        /// <returns></returns>
        public virtual string removeSetting(int settingType, 
                                            int objectID, 
                                            int groupID, 
                                            string settingName) {
            // Returns the previous value, or null. The entry stays in the map as a removal marker,
            // so GetSettingsAsNVPairs leaves it out at the next store.
            return (string) getSettingMap(settingType, objectID, groupID).RemoveElement(settingName);
        }
        
        /// <summary>
        /// get setting names
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <returns></returns>
        public virtual IXPEnumerator getSettingNames(int settingType, 
                                                     int objectID, 
                                                     int groupID) {
            // Enumerates only the names whose current value is non-null; removed settings are not
            // listed.
            return getSettingMap(settingType, objectID, groupID).GetElementNames();
        }
        
        /// <summary>
        /// get setting map
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <returns></returns>
        internal virtual XPSettingsMap getSettingMap(int settingType, 
                                                     int objectID,
                                                     int groupID) {
            // Cache-aside lookup: on a miss, retrieveMap loads the map and the result is cached
            // under the boxed setting type. Later calls for the same (type, object, group) triple
            // reuse it until invalidateCache or store removes it.
            XPHashtable settingsForObject = getSettingHandleMap(objectID, groupID);
            object key = settingType;
            XPSettingsMap settingsForType = (XPSettingsMap) settingsForObject.GetElement(key);

            if (settingsForType == null) {
                settingsForType = retrieveMap(settingType, objectID, groupID);
                settingsForObject.PutElement(key, settingsForType);
            }
            return settingsForType;
        }
        
        /// <summary>
        /// get setting handle map
        /// </summary>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <returns></returns>
        internal virtual XPHashtable getSettingHandleMap(int objectID,
                                                         int groupID) {
            // Creates and registers an empty hashtable the first time an (objectID, groupID) pair
            // is used, so callers never get null back.
            XPHashtable oht = (XPHashtable) settingHandles.GetElement(objectID, groupID);

            if (oht == null) {
                oht = new XPHashtable();
                settingHandles.PutElement(objectID, groupID, oht);
            }
            return oht;
        }
        
        /// <summary>
        /// store
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        public virtual void store(int settingType, 
                                  int objectID,
                                  int groupID) {
            // The handler lookup throws XPException for an unsupported class or type before
            // anything is written.
            IXPSettingsPersistence sp = XPSettingsPersistenceManifold.getPersistence(classID, settingType, session);
            // All live settings are sent, not just the changed ones. If the map was not cached,
            // getSettingMap loads it first and those loaded values are written back.
            sp.saveSettings(objectID, 
                            groupID, 
                            EncodeNVPairs(getSettingMap(settingType,
                                                        objectID,
                                                        groupID).GetSettingsAsNVPairs()));
            // Dropping the cached map after saving makes later reads come from persistence again,
            // and change tracking starts over on the reloaded copy.
            invalidateCache(settingType,
                            objectID,
                            groupID);
        }
        
        /// <summary>
        /// store all
        /// </summary>
        /// <param name="objectID"></param>
        public virtual void storeAll(int objectID) {
            // Enumerates the group IDs recorded under objectID in the outer cache; each one is
            // unboxed as an int.
            IXPEnumerator iter = settingHandles.GetKey1Enumerator(objectID);

            while (iter.MoveNext()) {
                int groupID = (int)iter.GetCurrent();
                // Stores setting type 4 for each group, whichever setting types were actually
                // edited.
                store(4, 
                      objectID,
                      groupID);
            }
        }
        
        /// <summary>
        /// retrieve setting map
        /// </summary>
        /// <param name="settingType"></param>
        /// <param name="objectID"></param>
        /// <param name="groupID"></param>
        /// <returns></returns>
        internal virtual XPSettingsMap retrieveMap(int settingType, 
                                                   int objectID, 
                                                   int groupID) {
            // A null array returned by retrieveSettings becomes an empty map, because
            // DecodeNVPairs passes the null through and the XPSettingsMap constructor accepts it.
            IXPSettingsPersistence sp = XPSettingsPersistenceManifold.getPersistence(classID, settingType, session);
            XPNamedValue[] settings = sp.retrieveSettings(objectID, groupID);
            return new XPSettingsMap(DecodeNVPairs(settings));
        }

        /// <summary>
        /// Returns an array of the same length, with each pair's name and value passed through
        /// HttpHeaderCoder.HeaderDecode. Null entries stay null and are later skipped by the
        /// XPSettingsMap constructor.
        /// </summary>
        protected static XPNamedValue[] DecodeNVPairs(XPNamedValue[] pairs) {
            if (pairs == null)
                return null;

            XPNamedValue[] decodedPairs = new XPNamedValue[pairs.Length];
            for (int i = 0; i < pairs.Length; i++) {
                if (pairs[i] != null) {
                    decodedPairs[i] = new XPNamedValue(HttpHeaderCoder.HeaderDecode(pairs[i].name),
                                                       HttpHeaderCoder.HeaderDecode(pairs[i].val));
                }
            }
            return decodedPairs;
        }

        /// <summary>
        /// Encoding step used before saving: the array keeps the same length, null entries stay
        /// null, and names and values pass through HeaderEncode. Stored text is therefore in the
        /// encoded form that retrieveMap decodes.
        /// </summary>
        protected static XPNamedValue[] EncodeNVPairs(XPNamedValue[] pairs) {
            if (pairs == null)
                return null;

            XPNamedValue[] encodedPairs = new XPNamedValue[pairs.Length];
            for (int i = 0; i < pairs.Length; i++) {
                if (pairs[i] != null) {
                    encodedPairs[i] = new XPNamedValue(HttpHeaderCoder.HeaderEncode(pairs[i].name),
                                                       HttpHeaderCoder.HeaderEncode(pairs[i].val));
                }
            }
            return encodedPairs;
        }                
    }
}
