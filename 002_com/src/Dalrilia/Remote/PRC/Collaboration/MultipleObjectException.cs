/*
 * Collects failures for several objects in one exception. Internal code records each failing
 * object ID with its cause through AddException. Callers list the recorded IDs through ObjectIDs
 * and get each cause by ID.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration {
    public class MultipleObjectException: CollaborationException {
        /// <summary>
        /// Keys are boxed int object IDs and values are exceptions. Adding an ID again replaces its
        /// earlier cause.
        /// </summary>
        private System.Collections.Hashtable idToException = new System.Collections.Hashtable();

        public MultipleObjectException() {
        }

        public MultipleObjectException(string message): base(message) { }
        
        internal void AddException(int id, System.Exception e) {
            this.idToException[id] = e;
        }
       
        /// <summary>
        /// Returns null for an ID with no recorded cause, as a Hashtable lookup of a missing key
        /// does.
        /// </summary>
        public System.Exception GetCauseException( int ID ) {
            return (System.Exception)idToException[ID];
        }

        /// <summary>
        /// IDs come in Hashtable key order, not insertion order. With nothing recorded, the array
        /// is empty.
        /// </summary>
        public int[] ObjectIDs {
            get {
                System.Collections.ICollection keyCollect = idToException.Keys;
                int[] objectIds = new int[ keyCollect.Count ];
                keyCollect.CopyTo( objectIds, 0 );
                return objectIds;
            }
        }

        public System.Exception this[int ID] {
            get {
                return (System.Exception)idToException[ID];
            }
        }
    }
}
