/*
 * Adapts an IXPObjectReference to IObjectReference by reading each property from the wrapped
 * object on every access, so nothing is cached here. The object type is turned from the XP type's
 * integer code into CollaborationObjectType. getUnderlyingObject returns the wrapped reference
 * itself.
 */
using System;
using com.dalrilia.remote.prc.collaboration;

namespace Dalrilia.Remote.PRC.Collaboration {
    internal class ObjectReferenceWrapper : IObjectReference {
        private IXPObjectReference wrappedInterface;
        /// <summary>
        /// The reference is stored as given; a null one only fails, with a NullReferenceException,
        /// when a member is used.
        /// </summary>
        public ObjectReferenceWrapper( IXPObjectReference wrappedInterface ) {
            this.wrappedInterface = wrappedInterface;
        }
        public object getUnderlyingObject() {
            return wrappedInterface;
        }

        #region IObjectReference Members
        public CollaborationObjectType CollaborationObjectType  {
            get {
                XPCollaborationObjectType xpCollabType = wrappedInterface.getCollaborationObjectType();
                // Enum.ToObject does not check the code against the enum's members, so a code with
                // no matching member yields an unnamed value instead of an error.
                CollaborationObjectType collabType =  (CollaborationObjectType)Enum.ToObject(typeof(CollaborationObjectType), xpCollabType.intValue());
                return collabType;
            }
        }


        public int MasterObjectID {
            get {
                int masterObjectId = wrappedInterface.getMasterObjectID();
                return masterObjectId;
            }
        }


        public string Name {
            get {
                string name = wrappedInterface.getName();
                return name;
            }
        }


        public int ObjectID {
            get {
                int objectID = wrappedInterface.getObjectID();
                return objectID;
            }
        }


        public int OwnerID {
            get {
                int ownerID = wrappedInterface.getOwnerID();
                return ownerID;
            }
        }

        public override string ToString() {
            return wrappedInterface.ToString();
        }
        #endregion
    }
}
