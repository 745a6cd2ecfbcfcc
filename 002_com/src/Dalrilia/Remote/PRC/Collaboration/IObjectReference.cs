/*
 * Read-only reference to a collaboration object, typed by CollaborationObjectType and carrying
 * object, master and owner IDs.
 */
using Dalrilia.Remote.PRC.Collaboration;

namespace Dalrilia.Remote.PRC.Collaboration
{
    public interface IObjectReference
    {
        CollaborationObjectType CollaborationObjectType { get; }
        int MasterObjectID { get; }
        string Name { get; }
        int ObjectID { get; }
        int OwnerID { get; }
    }
}
