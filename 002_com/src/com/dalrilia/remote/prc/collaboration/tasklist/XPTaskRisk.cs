/*
 * Defines the task risk levels LOW, MEDIUM and HIGH, with codes 0, 1 and 2, as enum-style
 * constants. Each registers itself in a static array when the class initializes, and parse maps a
 * code back to its level by scanning that array. A static map set through mapXPToNative supplies
 * getNativeObject.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskRisk { 
        private string name;
        private int code;
        private XPTaskRisk(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// parse(1) returns MEDIUM; any code outside 0 to 2 returns null.
        /// </summary>
        public static XPTaskRisk parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskRisk xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        private static XPTaskRisk[] properties = new XPTaskRisk[3];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskRisk HIGH = new XPTaskRisk("HIGH", ( 2)) ; 
        public static XPTaskRisk LOW = new XPTaskRisk("LOW", ( 0)) ; 
        public static XPTaskRisk MEDIUM = new XPTaskRisk("MEDIUM", ( 1)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
