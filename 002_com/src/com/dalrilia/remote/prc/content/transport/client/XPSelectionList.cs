using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.content.transport.client
{
    /// <summary>
    /// A class which represents a list of named Strings indicating possible values
    /// for remote document properties.
    /// 
    /// </summary>
    public class XPSelectionList
    {
        /// <summary>
        /// Constructs an instance of this class
        /// </summary>
        public XPSelectionList()
        {
        }

        /// <summary>
        /// Accessor for the UUID of the folder containing this selection list
        /// </summary>
        /// <returns> The UUID of the folder containing this selection list </returns>
        public virtual string getContainingFolderUUID()
        {
            return containingFolderUUID;
        }

        /// <summary>
        /// Mutator for the UUID of the folder containing this selection list
        /// </summary>
        /// <param name="containingFolderUUID"> The UUID of the folder containing this selection list </param>
        public virtual void setContainingFolderUUID(string containingFolderUUID)
        {
            this.containingFolderUUID = containingFolderUUID;
        }

        /// <summary>
        /// Accessor for the name of this selection list
        /// </summary>
        /// <returns> The name of this selection list </returns>
        public virtual string getName()
        {
            return name;
        }

        /// <summary>
        /// Mutator for the name of this selection list
        /// </summary>
        /// <param name="name"> The new name of this selection list </param>
        public virtual void setName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Accessor for the UUID of this selection list
        /// </summary>
        /// <returns> The UUID of this selection list </returns>
        public virtual string getUuid()
        {
            return uuid;
        }

        /// <summary>
        /// Mutator for the UUID of this selection list
        /// 
        /// Preconditions:
        ///         Creating data in the repository requires an empty UUID.  Specifying
        ///         a UUID that does not match an existing Selection List UUID will cause
        ///         an error.  Modifying data in the repository is only allowed with a
        ///         pre-existing UUID.
        /// </summary>
        /// <param name="uuid"> The UUID to assign to this selection list </param>
        public virtual void setUuid(string uuid)
        {
            // Stored with no check; an unknown non-empty UUID fails only once the repository is
            // called.
            this.uuid = uuid;
        }

        /// <summary>
        /// Accessor for the values in this selection list
        /// </summary>
        /// <returns> An array of the string values in this selection list </returns>
        public virtual string[] getValues()
        {
            // Returns the same array instance that was set, not a copy.
            return values;
        }

        /// <summary>
        /// Mutator for the values in this selection list
        /// </summary>
        /// <param name="values"> An array of values to use for this selection list </param>
        public virtual void setValues(string[] values)
        {
            // Keeps the caller's array, so later edits to it show up here; duplicates and nulls
            // are not checked.
            this.values = values;
        }

        /// <summary>
        /// All fields start as null until set; an empty uuid is what makes the repository create a
        /// new list.
        /// </summary>
        private string name;
        private string uuid;
        private string containingFolderUUID;
        private string[] values;
    }

}
