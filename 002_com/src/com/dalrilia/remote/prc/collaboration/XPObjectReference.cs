/*
 * Carries a lightweight reference to a collaboration object: object ID, master object ID, owner
 * ID, name and a raw class ID. fromProcedural copies these from the transport-layer reference of
 * the same simple name and returns null for a null input. The class ID is kept as an int and
 * turned into an XPCollaborationObjectType only on request.
 */
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.transport.client;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPObjectReference : IXPObjectReference {
        private int masterObjectID;
        private int objectID;
        private int classID;
        private string name;
        private int ownerID;
        public XPObjectReference(){}
        public virtual int getMasterObjectID() {
            return masterObjectID;
        }
        public virtual int getObjectID() {
            return objectID;
        }
        /// <summary>
        /// Parses the stored class ID on every call. An unset ID of 0 yields null, because no type
        /// has code 0. A class ID of 20 yields CALENDAR_ITEM even for an event, task or milestone.
        /// </summary>
        public virtual XPCollaborationObjectType getCollaborationObjectType() {
            return XPCollaborationObjectType.parse(classID);
        }
        public virtual string getName() {
            return name;
        }
        public virtual int getOwnerID() {
            return ownerID;
        }
        public virtual void setMasterObjectID(int masterObjectID) {
            this.masterObjectID=masterObjectID;
        }
        public virtual void setObjectID(int objectID) {
            this.objectID=objectID;
        }
        public virtual void setClassID(int classID) {
            this.classID=classID;
        }
        public virtual void setName(string name) {
            this.name=name;
        }
        public virtual void setOwnerID(int ownerID) {
            this.ownerID=ownerID;
        }
        public static XPObjectReference fromProcedural(com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference proceduralReference) {
            if(proceduralReference==null)
                return null;
            else{
                XPObjectReference objectReference=new XPObjectReference();
                assignFromProcedural(objectReference,proceduralReference);
                return objectReference;}
        }
        /// <summary>
        /// Writes the private fields directly rather than through the setters.
        /// </summary>
        static void assignFromProcedural(XPObjectReference objectReference,com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference proceduralReference) {
            objectReference.classID=proceduralReference.getClassID();
            objectReference.masterObjectID=proceduralReference.getMasterObjectID();
            objectReference.name=proceduralReference.getName();
            objectReference.objectID=proceduralReference.getObjectID();
            objectReference.ownerID=proceduralReference.getOwnerID();
        }
    }
}
