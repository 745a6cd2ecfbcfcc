using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.content.transport.client
{
    /// <summary>
    /// A class which represents an ACL for a given folder.  It has a series of fields
    /// holding IDs of users, groups, and communities which have various rights over the
    /// folder.
    /// </summary>
    public class XPFolderACL
    {
        /// <summary>
        /// Creates an empty default version of this ACL.
        /// </summary>
        public XPFolderACL()
        {
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have administrative
        /// access to this folder.
        /// </summary>
        /// <returns> The administrator IDs </returns>
        public virtual int[] getAdministrators()
        {
            // Returns the same array instance that was set, not a copy.
            return administrators;
        }

        /// <summary>
        /// Sets an int array of user/group/community IDs which have administrative access to
        /// this folder to the given values.
        /// </summary>
        /// <param name="administrators"> A set of administrators </param>
        public virtual void setAdministrators(int[] administrators)
        {
            // Keeps the caller's array as is, with no copy and no check for null, duplicates or
            // overlap with other roles.
            this.administrators = administrators;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have section administrative
        /// access to this folder.
        /// </summary>
        /// <returns> The section administrator IDs </returns>
        public virtual int[] getSectionAdministrators()
        {
            return sectionAdministrators;
        }

        /// <summary>
        /// Sets an int array of user/group/community IDs which have section administrative access
        /// to this folder to the given values.
        /// </summary>
        /// <param name="sectionAdministrators"> A set of section administrators </param>
        public virtual void setSectionAdministrators(int[] sectionAdministrators)
        {
            this.sectionAdministrators = sectionAdministrators;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have the producer
        /// rights to this folder.
        /// </summary>
        /// <returns> The producer IDs </returns>
        public virtual int[] getProducers()
        {
            return producers;
        }

        /// <summary>
        /// Sets the producers for this folder to the given list of user/group/community IDs.
        /// </summary>
        /// <param name="producers"> A set of producers </param>
        public virtual void setProducers(int[] producers)
        {
            this.producers = producers;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have the editor
        /// rights to this folder.
        /// </summary>
        /// <returns> The editor IDs </returns>
        public virtual int[] getEditors()
        {
            return editors;
        }

        /// <summary>
        /// Sets the editors for this folder to the given list of user/group/community IDs.
        /// </summary>
        /// <param name="editors"> A set of editors </param>
        public virtual void setEditors(int[] editors)
        {
            this.editors = editors;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have the contributor
        /// rights to this folder.
        /// </summary>
        /// <returns> The contributor IDs </returns>
        public virtual int[] getContributors()
        {
            return contributors;
        }

        /// <summary>
        /// Sets the contributors for this folder to the given list of user/group/community IDs.
        /// </summary>
        /// <param name="contributors"> A set of contributors </param>
        public virtual void setContributors(int[] contributors)
        {
            this.contributors = contributors;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have the submitter
        /// rights to this folder.
        /// </summary>
        /// <returns> The submitter IDs </returns>
        public virtual int[] getSubmitters()
        {
            return submitters;
        }

        /// <summary>
        /// Sets the submitters for this folder to the given list of user/group/community IDs.
        /// </summary>
        /// <param name="submitters"> A set of submitters </param>
        public virtual void setSubmitters(int[] submitters)
        {
            this.submitters = submitters;
        }

        /// <summary>
        /// Returns an int array of user/group/community IDs which have are in the No Access
        /// role over this folder.
        /// </summary>
        /// <returns> The no access IDs </returns>
        public virtual int[] getNoAccess()
        {
            // Returns the same array instance that was set, not a copy.
            return noAccess;
        }

        /// <summary>
        /// Sets the no access role for this folder to the given list of user/group/community IDs.
        /// </summary>
        /// <param name="noAccess"> A set of user/group/community IDs which have the no access role
        ///                 over this folder </param>
        public virtual void setNoAccess(int[] noAccess)
        {
            // Keeps the caller's array as is; nothing here stops an ID from being in both this
            // list and a granting role.
            this.noAccess = noAccess;
        }

        /// <summary>
        /// Returns the UUID for this folder.
        /// </summary>
        /// <returns> The UUID for this folder.  The value is null if this is used to create a
        ///         new folder, and is the UUID of the existing folder if this is used to
        ///         change the ACL of an existing folder </returns>
        public virtual string getFolderUUID()
        {
            return folderUUID;
        }

        /// <summary>
        /// Sets the UUID of the folder being represented.  The value is null if this is used
        /// to create a new folder, and is the UUID of the existing folder if this is used to
        /// change the ACL of an existing folder.
        /// </summary>
        /// <param name="folderUUID"> The UUID of the folder, or null or "" if this will be used to
        ///                   create a new folder. </param>
        public virtual void setFolderUUID(string folderUUID)
        {
            // Stored as given, so null and "" both stay as they are and are not made the same
            // here.
            this.folderUUID = folderUUID;
        }

        /// <summary>
        /// The arrays are stored and returned by reference, so a caller that edits an array it
        /// passed in or got back changes this ACL too.
        /// </summary>
        internal int[] administrators;
        internal int[] sectionAdministrators;
        internal int[] producers;
        internal int[] editors;
        internal int[] contributors;
        internal int[] submitters;
        internal int[] noAccess;
        /// <summary>
        /// Left null by the constructor; a null or empty value marks a new folder, and an existing
        /// UUID marks a change to that folder's ACL.
        /// </summary>
        internal string folderUUID;
    }

}
