namespace Dalrilia.Remote.PRC.Collaboration {
    using System;

   using com.dalrilia.remote.prc.collaboration;
/**
 * Each collaboration object in Dalrilia has an object reference. This object
 * encapsulates the reference for an object to disassociate the client from the
 * internal object identification in the Portal Framework and Collaboration. 
 */
public class ObjectReference {
    /// <summary>
    /// All state lives in this underlying object; the properties below read straight from it and
    /// none can be changed after construction.
    /// </summary>
    private XPObjectReference underlyingObject = new XPObjectReference();
    
    
    // -- Constructors -- //
    /**
     * Constructs the client representation of an object reference.
     *
     * @param masterObjectID the ID that serves as a parent ID or link for user
     * or document/file objects
     * @param objectID the ID identifying an object in the community
     * @param objectType the type of object in the community
     * @param name the name of the object
     * @param ownerID the ID of the owner of this object
     */
    public ObjectReference( int masterObjectID, 
                            int objectID, 
                            CollaborationObjectType objectType, 
                            String name, 
                            int ownerID) {
    underlyingObject.setMasterObjectID( masterObjectID );
    underlyingObject.setObjectID( objectID );
    // The enum is stored by its integer value, so CollaborationObjectType values must match the
    // codes the underlying object's type accepts.
    underlyingObject.setClassID( (int)objectType );
    underlyingObject.setName( name );
    underlyingObject.setOwnerID( ownerID );

    }
    /**
     * Gets the object ID of the parent of this object.
     *
     * @return the parent of the object
     */
    public int MasterObjectID {
        get { return underlyingObject.getMasterObjectID(); }
    }

    
    /**
     * Gets the ID of the object referenced by this
     * object reference.
     * 
     * @return the object ID
     */
    public int ObjectID { 
        get { return underlyingObject.getObjectID(); }
    }
    
    
    /**
     * Gets the type of object referenced by this
     * object reference.
     * 
     * @return the object type
     * @see CollaborationObjectType
     */
    public CollaborationObjectType ObjectType {
        get { 
            // Enum.ToObject does not reject an integer with no named member; an unknown type code
            // comes back as an unnamed enum value rather than an error.
            return (CollaborationObjectType)System.Enum.ToObject(                              
            typeof(CollaborationObjectType), 
            underlyingObject.getCollaborationObjectType().intValue() );
        }
    }
    
    
    /** Gets the name of the object referenced by this
     * object reference.
     * 
     * @return the object name
     */
    public string Name {
        get {
            return underlyingObject.getName();
        }
    }
    
    
    /**
     * Gets the user ID of the owner of this object.
     * 
     * @return the owner ID
     */
    public int OwnerID{
        get { return underlyingObject.getOwnerID(); }
    }


    // Internal methods

    internal object GetUnderlyingObject() {
        // Returns the live underlying object rather than a copy, so changes made through it show
        // through this reference's properties.
        return underlyingObject;
    }

    /*
     * Creates an ObjectReference
     */
    internal static ObjectReference CreateNativeObjectReference(object xpObject) {
        // Throws InvalidCastException if the argument is not an XPObjectReference.
        XPObjectReference xpObjectReference = (XPObjectReference )xpObject;
        // Builds a fresh underlying object from the source values; later changes to the source are
        // not seen by the returned reference.
        ObjectReference objectReference = new ObjectReference( 
                                              xpObjectReference.getMasterObjectID(),
                                                xpObjectReference.getObjectID(), 
                                                (CollaborationObjectType)System.Enum.ToObject(
                                                typeof(CollaborationObjectType), 
                                                xpObjectReference.getCollaborationObjectType().intValue() ), 
                                                xpObjectReference.getName(), 
                                                xpObjectReference.getOwnerID() );
        return objectReference;
    }

}
}
