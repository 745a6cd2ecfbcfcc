/*
 * Tracks whether a persistent collaboration object is new, live or deleted, and every instance
 * starts as new. Subclasses change the state with the mark methods. They call the check methods at
 * the top of accessors, which throw XPIllegalStateException for an object not yet stored or
 * already removed.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration{
    public abstract class XPAbstractPersistent : IXPPersistent { 
        public const int STATE_NEW = 0;
        public const int STATE_LIVE = 1;
        public const int STATE_DELETED = 2;
        /// <summary>
        /// Holds one of the three constants above. The mark methods overwrite it without looking at
        /// the previous state, so a deleted object can be marked live or new again.
        /// </summary>
        int state=STATE_NEW;
        public XPAbstractPersistent(){
        }
        public virtual bool isStateNew() {
            return state == STATE_NEW;
        }
        public virtual bool isStateLive() {
            return state == STATE_LIVE;
        }
        public virtual bool isStateDeleted() {
            return state == STATE_DELETED;
        }
        public virtual void markStateNew() {
            this.state=STATE_NEW;
        }
        public virtual void markStateLive() {
            this.state=STATE_LIVE;
        }
        public virtual void markStateDeleted() {
            this.state=STATE_DELETED;
        }
        public virtual void checkStateNotNew() {
            if(isStateNew()){
                throw new XPIllegalStateException("Object has not been stored yet.");
            }
        }
        public virtual void checkStateNotDeleted() {
            if(isStateDeleted()){
                throw new XPIllegalStateException("Object has already been removed.");
            }
        }
    }
}
