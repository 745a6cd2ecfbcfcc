/*
 * Collects several per-object failures into one exception, keyed by integer object ID.
 * addException records each cause, getIds lists the recorded IDs, and getCauseException returns
 * the cause for one of them.
 */
using System;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPMultipleObjectException : XPException { 
        internal XPHashtable idToException;
        public XPMultipleObjectException(string message):base(message){
            idToException=new XPHashtable();
        }
        public virtual void addException(int id,XPException e){
            idToException.PutElement(id,e);
        }
        /// <summary>
        /// Copies the keys into a list, then unboxes each into an int array, so the order follows
        /// the hashtable's key enumeration. With nothing added it returns an empty array.
        /// </summary>
        public virtual int[] getIds(){
            IXPEnumerator keys=idToException.GetKeys();
            XPArrayList v=new XPArrayList();
            while(keys.MoveNext()){
                v.Add(keys.GetCurrent());
            }
            int[] ids=new int[v.GetSize()];
            for(int i=0;i<v.GetSize();i++){
                int j=(System.Int32)v.GetElement(i);
                ids[i] = j;
            }
            return ids;
        }
        public virtual XPException getCauseException(int id){
            return (XPException)idToException.GetElement(id);
        }
    }
}
