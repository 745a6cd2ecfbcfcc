/*
 * Gives typed access to document metadata stored in an XPNamedValueMap. Each getter and setter
 * pair reads and writes one fixed string key, so values set here are visible to any code that
 * reads the map by those keys. The doc-fetch flag is stored as text and converted through
 * XPConvert in both directions.
 */
using System;
using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.crawler.xp {
    public class XPMetaData : XPNamedValueMap {
        /// <summary>
        /// The `new` modifier hides the base map's constants of the same name. These values are the
        /// keys used by getName, setName, getDescription and setDescription.
        /// </summary>
        public new const String NAME = "Name";
        public new const String DESCRIPTION = "Description";
        /// <summary>
        /// These strings are the exact map keys, including spaces and case. For example,
        /// setFileName("a.pdf") stores the value under "File Name", so changing a constant moves
        /// where values are stored and read.
        /// </summary>
        public const String FILENAME = "File Name";
        public const String CONTENTTYPE = "Content Type";
        public const String CLICKTHROUGHURL = "URL";
        public const String IMAGEUUID = "Image UUID";
        public const String USEDOCFETCH = "Use DocFetch";
        public const String INDEXURL = "INDEXURL";        
        public XPMetaData(): base() {}
        public XPMetaData(XPNamedValue[] nvArray): base(nvArray) {}
//-------------------------------------------------------------------------------------
        public virtual String getName(){
            return get(NAME);
        }
        public virtual String setName(String value) {
          // Each setter returns whatever the map's put returns for that key.
          return put(NAME, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getDescription(){
            return get(DESCRIPTION);
        }
        public virtual String setDescription(String value) {
          return put(DESCRIPTION, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getFileName(){
            return get(FILENAME);
        }
        public virtual String setFileName(String value) {
          return put(FILENAME, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getContentType(){
            return get(CONTENTTYPE);
        }
        public virtual String setContentType(String value) {
          return put(CONTENTTYPE, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getClickThroughURL(){
            return get(CLICKTHROUGHURL);
        }
        public virtual String setClickThroughURL(String value) {
          return put(CLICKTHROUGHURL, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getIndexingURL(){
            return get(INDEXURL);
        }
        public virtual String setIndexingURL(String value) {
          return put(INDEXURL, value);
        }
//-------------------------------------------------------------------------------------
        public virtual String getImageUUID(){
            return get(IMAGEUUID);
        }
        public virtual String setImageUUID(String value) {
          return put(IMAGEUUID, value);
        }
//-------------------------------------------------------------------------------------
        public virtual bool getUseDocFetch(){
            // The stored text goes through XPConvert.ToBoolean. setUseDocFetch writes
            // XPConvert.ToString of the flag, so both directions use the same converter.
            return XPConvert.ToBoolean(get(USEDOCFETCH));
        }
        public virtual void setUseDocFetch(bool value) {
          put(USEDOCFETCH, XPConvert.ToString(value));
        }
//-------------------------------------------------------------------------------------
  }
}
