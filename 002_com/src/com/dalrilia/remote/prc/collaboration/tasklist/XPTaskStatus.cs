/*
 * Defines the task statuses as enum-style constants whose codes step through progress: PENDING 0,
 * TWENTY_FIVE_PERCENT_COMPLETED 1, FIFTY_PERCENT_COMPLETED 2, SEVENTY_FIVE_PERCENT_COMPLETED 3 and
 * COMPLETED 4. Each constant registers itself in a static array during type initialization, and
 * parse turns a code back into its status by scanning it. A static map filled by mapXPToNative
 * gives getNativeObject its result.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.tasklist{
    public class XPTaskStatus { 
        private string name;
        private int code;
        private XPTaskStatus(string name,int code){
            this.name = name;
            this.code = code;
            
            properties[classCount] = this;
            classCount++;
        }
        /// <summary>
        /// The array holds constants in declaration order, not code order, so parse(4) finds
        /// COMPLETED in the first slot and parse(0) finds PENDING in the third.
        /// </summary>
        public static XPTaskStatus parse(int propID) {
            for(int i = 0; i<properties.Length; i++)
                if(properties[i].code == propID)
                    return properties[i];
            return null;
        }
        public static void mapXPToNative(XPTaskStatus xpEnum, Object nativeEnum) {
            xp2nativeMap.PutElement(xpEnum, nativeEnum);
        }

        public virtual Object getNativeObject() {
            return xp2nativeMap.GetElement(this);
        }
        private static XPTaskStatus[] properties = new XPTaskStatus[5];
        private static int classCount = 0 ;
        private static XPHashtable xp2nativeMap = new XPHashtable() ;

        public override String ToString() {
            return name;
        }
        

        public static XPTaskStatus COMPLETED = new XPTaskStatus("COMPLETED", ( 4)) ; 
        public static XPTaskStatus FIFTY_PERCENT_COMPLETED = new XPTaskStatus("FIFTY_PERCENT_COMPLETED", ( 2)) ; 
        public static XPTaskStatus PENDING = new XPTaskStatus("PENDING", ( 0)) ; 
        public static XPTaskStatus SEVENTY_FIVE_PERCENT_COMPLETED = new XPTaskStatus("SEVENTY_FIVE_PERCENT_COMPLETED", ( 3)) ; 
        public static XPTaskStatus TWENTY_FIVE_PERCENT_COMPLETED = new XPTaskStatus("TWENTY_FIVE_PERCENT_COMPLETED", ( 1)) ; 
        public virtual Int32 intValue() {
            return code;
        }
    }
}
