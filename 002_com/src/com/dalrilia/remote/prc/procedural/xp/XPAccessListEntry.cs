namespace com.dalrilia.remote.prc.procedural.xp
{
    /// <summary> XPAccessListEntry object describes a record in XPAccessList table:
    /// ObjectID, ClassID, AccessLevel, ReadOnly.
    /// 
    /// It consists of a get functions for each column in the table XPAccessList
    /// 
    /// </summary>
    public class XPAccessListEntry
    {
        /// <summary> returns ObjectID</summary>
        virtual public int getObjectID()
        {
            // This is a read-only snapshot. The values are fixed by the constructor and have no
            // setters.
            return objectID;
        }
        /// <summary> returns ClassID</summary>
        virtual public int getClassID()
        {
            return classID;
        }
        /// <summary> returns AccessLevel</summary>
        virtual public int getAccessLevel()
        {
            return accessLevel;
        }
        /// <summary> Returns the readOnly flag. 0 = read write (default),  1 = read only</summary>
        virtual public int getReadOnly()
        {
            // 0 means read-write and 1 means read-only. No other value is checked here.
            return readOnly;
        }

        private int objectID;
        private int classID;
        private int accessLevel;
        private int readOnly;

        /// <summary>
        /// The argument order is objectID and then classID, which differs from the order the fields
        /// are declared in.
        /// </summary>
        public XPAccessListEntry(int objectID, int classID, int accessLevel, int readOnly)
        {
            this.objectID = objectID;
            this.classID = classID;
            this.accessLevel = accessLevel;
            this.readOnly = readOnly;
        }
    }
}
