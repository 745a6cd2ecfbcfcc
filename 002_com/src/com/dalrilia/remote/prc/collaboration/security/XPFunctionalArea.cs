/*
 * Defines the functional areas as enum-style constants pairing a name with an integer code:
 * PROJECT 100, DISCUSSION 200, TASK_LIST 300, DOCUMENT 400 and DOCUMENT_FOLDER 500. Each constant
 * registers itself in a static array during type initialization, and parse finds a constant by
 * code through that array. A shared static map lets mapXPToNative attach a native counterpart that
 * getNativeObject returns.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.security{
    public class XPFunctionalArea { 
        private string name;
        private int code;
        private XPFunctionalArea(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Scans in declaration order, so parse(400) returns DOCUMENT, and a code with no constant,
        /// such as 600, returns null.
        /// </summary>
        public static XPFunctionalArea parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPFunctionalArea xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Must sit above the constants and match their count of five, since static initializers
        /// run top to bottom and each constructor fills the next slot.
        /// </summary>
        private static XPFunctionalArea[] properties = new XPFunctionalArea[5];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPFunctionalArea DISCUSSION = new XPFunctionalArea("DISCUSSION", ( 200)) ; 
        public static XPFunctionalArea DOCUMENT = new XPFunctionalArea("DOCUMENT", ( 400)) ; 
        public static XPFunctionalArea DOCUMENT_FOLDER = new XPFunctionalArea("DOCUMENT_FOLDER", ( 500)) ; 
        public static XPFunctionalArea PROJECT = new XPFunctionalArea("PROJECT", ( 100)) ; 
        public static XPFunctionalArea TASK_LIST = new XPFunctionalArea("TASK_LIST", ( 300)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
