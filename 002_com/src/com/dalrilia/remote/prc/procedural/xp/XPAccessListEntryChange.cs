namespace com.dalrilia.remote.prc.procedural.xp
{
    /// <summary> XPAccessListEntryChange object describes a change to a record in XPAccessList table:
    /// ObjectID, ClassID, AccessLevel, Remove.
    /// 
    /// It consists of get and set functions for each column in the table XPAccessList
    /// 
    /// </summary>
    public class XPAccessListEntryChange
    {
        /// <summary> returns classID</summary>
        virtual public int getClassID()
        {
            return classID;
        }
        /// <summary> sets classID</summary>
        virtual public void setClassID(int classID)
        {
            this.classID = classID;
        }
        /// <summary> returns objectID</summary>
        virtual public int getObjectID()
        {
            return objectID;
        }
        /// <summary> sets objectID</summary>
        virtual public void setObjectID(int objectID)
        {
            this.objectID = objectID;
        }
        /// <summary> returns accessLevel</summary>
        virtual public int getAccessLevel()
        {
            return accessLevel;
        }
        /// <summary> sets accessLevel</summary>
        virtual public void setAccessLevel(int accessLevel)
        {
            this.accessLevel = accessLevel;
        }


        /// <summary> returns remove flag</summary>
        virtual public int getRemove()
        {
            // This is an int flag and is not checked here. The class summary says it marks an
            // entry for removal.
            return remove;
        }
        /// <summary> Indicates that the list entry should be removed.</summary>
        virtual public void setRemove(int remove)
        {
            // The value is stored as given, with no range check.
            this.remove = remove;
        }




        private int classID;
        private int objectID;
        private int accessLevel;
        private int remove;

        /// <summary>
        /// The argument order is objectID, classID, accessLevel, remove. Mixing up the first two
        /// compiles without error because both are int.
        /// </summary>
        public XPAccessListEntryChange(int objectID, int classID, int accessLevel, int remove)
        {

            this.objectID = objectID;
            this.classID = classID;
            this.accessLevel = accessLevel;
            this.remove = remove;

        }
    }
}
