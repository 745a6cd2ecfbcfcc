/*
 * Defines the collaboration object types as a fixed set of named constants with integer codes, in
 * the style of a type-safe enum. Each constant adds itself to a static array when the type is
 * initialized, and parse maps a code back to a constant by scanning that array. A static map lets
 * callers register a native counterpart for each constant with mapXPToNative and read it back with
 * getNativeObject. ToString gives the name and intValue the code.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPCollaborationObjectType { 
        private string name;
        private int code;
        /// <summary>
        /// Private, so the seventeen static fields below are the only instances; each construction
        /// writes itself into the next free array slot and advances the counter.
        /// </summary>
        private XPCollaborationObjectType(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// Returns the first constant in declaration order whose code matches, or null if none
        /// does. For example, parse(-1) gives UNKNOWN and parse(0) gives null.
        /// </summary>
        public static XPCollaborationObjectType parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPCollaborationObjectType xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        /// <summary>
        /// Looks this constant up in the map shared by all instances, so it yields a value only
        /// after mapXPToNative has registered one for it.
        /// </summary>
        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        /// <summary>
        /// Declared above the constants because static initializers run in textual order, so the
        /// array exists before they register. Its length must equal the number of constants. A
        /// shorter array throws during type initialization, and a longer one leaves null slots that
        /// parse would dereference on a miss.
        /// </summary>
        private static XPCollaborationObjectType[] properties = new XPCollaborationObjectType[17];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPCollaborationObjectType UNKNOWN = new XPCollaborationObjectType("UNKNOWN", ( -1)) ; 
        public static XPCollaborationObjectType PROJECT = new XPCollaborationObjectType("PROJECT", ( 1)) ; 
        public static XPCollaborationObjectType ANNOUNCEMENT = new XPCollaborationObjectType("ANNOUNCEMENT", ( 2)) ; 
        public static XPCollaborationObjectType ROLE = new XPCollaborationObjectType("ROLE", ( 3)) ; 
        public static XPCollaborationObjectType PROJECT_FOLDER = new XPCollaborationObjectType("PROJECT FOLDER", ( 4)) ; 
        public static XPCollaborationObjectType DISCUSSION = new XPCollaborationObjectType("DISCUSSION", ( 40)) ; 
        public static XPCollaborationObjectType DISCUSSION_MESSAGE = new XPCollaborationObjectType("DISCUSSION_MESSAGE", ( 42)) ; 
        public static XPCollaborationObjectType DOCUMENT = new XPCollaborationObjectType("DOCUMENT", ( 30)) ; 
        public static XPCollaborationObjectType FOLDER = new XPCollaborationObjectType("FOLDER", ( 31)) ; 
        /// <summary>
        /// CALENDAR_ITEM, EVENT, TASK and MILESTONE all carry code 20, so parse(20) returns
        /// CALENDAR_ITEM, the first of them in the array.
        /// </summary>
        public static XPCollaborationObjectType CALENDAR_ITEM = new XPCollaborationObjectType("CALENDAR_ITEM", ( 20)) ; 
        public static XPCollaborationObjectType EVENT = new XPCollaborationObjectType("EVENT", ( 20)) ; 
        public static XPCollaborationObjectType TASK = new XPCollaborationObjectType("TASK", ( 20)) ; 
        public static XPCollaborationObjectType MILESTONE = new XPCollaborationObjectType("MILESTONE", ( 20)) ; 
        public static XPCollaborationObjectType TASK_LIST = new XPCollaborationObjectType("TASK_LIST", ( 21)) ; 
        public static XPCollaborationObjectType WIKI = new XPCollaborationObjectType("WIKI", ( 100)) ; 
        public static XPCollaborationObjectType BLOG = new XPCollaborationObjectType("BLOG", ( 101)) ; 
        public static XPCollaborationObjectType BLOG_ENTRY = new XPCollaborationObjectType("BLOG_ENTRY", ( 102)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
