/*
 * Tracks the lifecycle of a stored content object in one state byte: new on construction, live
 * after a store or a load, deleted after removal. Subclasses guard each accessor with the check
 * methods, which throw XPIllegalStateException when the state forbids the call. The mark methods
 * move from any state to any state; no transition is rejected.
 */
using System;

namespace com.dalrilia.remote.prc.content
{


    using com.dalrilia.openfoundation.util;
    using com.dalrilia.remote.prc.content.folder;

    public abstract class XPAbstractPersistent : IXPPersistent
    {
        public const byte STATE_NEW = 0;
        public const byte STATE_LIVE = 1;
        public const byte STATE_DELETED = 2;


        /// <summary>
        /// Starts as STATE_NEW, so any getter that calls checkStateLive throws until a subclass
        /// marks the object live.
        /// </summary>
        private byte state = STATE_NEW;

        public XPAbstractPersistent()
        {
        }

        public virtual bool isStateNew()
        {
            return state == STATE_NEW;
        }

        public virtual bool isStateLive()
        {
            return state == STATE_LIVE;
        }

        public virtual bool isStateDeleted()
        {
            return state == STATE_DELETED;
        }

        public virtual void markStateNew()
        {
            state = STATE_NEW;
        }

        public virtual void markStateLive()
        {
            state = STATE_LIVE;
        }

        public virtual void markStateDeleted()
        {
            state = STATE_DELETED;
        }

        public virtual void checkStateNotNew()
        {
            if (isStateNew())
            {
                throw new XPIllegalStateException("Object has not been stored yet.");
            }
        }

        public virtual void checkStateNotDeleted()
        {
            if (isStateDeleted())
            {
              throw new XPIllegalStateException("Object has already been removed.");
            }
        }

        public virtual void checkStateLive()
        {
            checkStateNotNew();
            checkStateNotDeleted();
        }

        /// <summary>
        /// Marks the object deleted before throwing, so every later not-deleted or live check on it
        /// also fails.
        /// </summary>
        public virtual void checkContainingFolderUUIDNotNull(string uuid)
        {
            if (uuid == null)
            {
                markStateDeleted();
                throw new XPIllegalStateException("Containing folder UUID is null.");
            }
        }

        /// <summary>
        /// The same rule for a folder lookup that came back null: from then on the object is
        /// treated as removed.
        /// </summary>
        public virtual void checkContainingFolderNotNull(IXPFolder containingFolder)
        {
            if (containingFolder == null)
            {
                markStateDeleted();
                throw new XPIllegalStateException("Containing folder has already been removed.");
            }
        }
    }
}
