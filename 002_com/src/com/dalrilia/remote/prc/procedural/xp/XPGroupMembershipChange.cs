/*
 * Mutable record of a group membership change holding a class ID, an object ID and a remove flag,
 * each with a getter and setter.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPGroupMembershipChange
	{
		public virtual int getClassID()
		{
			return classID;
		}
		public virtual void  setClassID(int classID)
		{
			this.classID = classID;
		}
		public virtual int getObjectID()
		{
			return objectID;
		}
		public virtual void  setObjectID(int objectID)
		{
			this.objectID = objectID;
		}
		public virtual bool isRemove()
		{
			return remove;
		}
		public virtual void  setRemove(bool remove)
		{
			this.remove = remove;
		}

        /// <summary>
        /// Leaves both IDs at 0 and remove at false until the setters are called.
        /// </summary>
        public XPGroupMembershipChange()
        {
        }

        public XPGroupMembershipChange(int classID, int objectID, bool remove)
        {
            this.classID = classID;
            this.objectID = objectID;
            this.remove = remove;
        }

        private int classID;
		private int objectID;
		private bool remove;
	}
}
