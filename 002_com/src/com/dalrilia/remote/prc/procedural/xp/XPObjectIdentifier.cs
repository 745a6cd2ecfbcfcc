/*
 * Identifies an object by a class ID and an object ID held in public fields.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPObjectIdentifier
	{
        public XPObjectIdentifier(int classID, int objectID)
        {
            this.classID = classID;
            this.objectID = objectID;
        }

		public int classID;
		public int objectID;
    }
}
