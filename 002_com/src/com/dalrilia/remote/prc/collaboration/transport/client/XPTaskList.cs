/*
 * Holds the data for one task list: identity, text, owner and containing project, dates stored as
 * untyped objects, and security settings. The security settings are a defaultSecurity flag plus
 * leader, member and guest access levels. The levels start at -1 and the flag starts false.
 * Setters store each value without relating the flag to the levels.
 */
using System;
using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPTaskList
    {
        private int id;
        private System.String name;
        private System.String description;
        /// <summary>
        /// Untyped date holders; any object stored comes back unchanged.
        /// </summary>
        private System.Object lastModifiedDate;
        private System.Object createdDate;
        private int ownerUserId;
        private System.String url;
        private int containingProjectId;
        /// <summary>
        /// Setting this flag does not reset or fill in the three access levels below; each must be
        /// set on its own.
        /// </summary>
        private bool defaultSecurity;
        /// <summary>
        /// All three levels start at -1 rather than 0, so an unset level is distinguishable from
        /// one set to 0.
        /// </summary>
        private int leaderAccessLevel = - 1;
        private int memberAccessLevel = - 1;
        private int guestAccessLevel = - 1;

        public XPTaskList()
        {
        }
        virtual public int getId()
        {
            return id;
        }
        virtual public void setId(int id)
        {
            this.id = id;
        }
        virtual public System.String getName()
        {
            return name;
        }
        virtual public void setName(System.String name)
        {
            this.name = name;
        }
        virtual public System.String getDescription()
        {
            return description;
        }
        virtual public void setDescription(System.String description)
        {
            this.description = description;
        }
        virtual public System.Object getLastModifiedDate()
        {
            return lastModifiedDate;
        }
        virtual public void setLastModifiedDate(System.Object lastModifiedDate)
        {
            this.lastModifiedDate = lastModifiedDate;
        }
        virtual public System.Object getCreatedDate()
        {
            return createdDate;
        }
        virtual public void setCreatedDate(System.Object createdDate)
        {
            this.createdDate = createdDate;
        }
        virtual public int getOwnerUserId()
        {
            return ownerUserId;
        }
        virtual public void setOwnerUserId(int ownerUserID)
        {
            this.ownerUserId = ownerUserID;
        }
        virtual public System.String getUrl()
        {
            return url;
        }
        virtual public void setUrl(System.String url)
        {
            this.url = url;
        }
        virtual public int getContainingProjectId()
        {
            return containingProjectId;
        }
        virtual public void setContainingProjectId(int projectID)
        {
            this.containingProjectId = projectID;
        }
        virtual public bool isDefaultSecurity()
        {
            return defaultSecurity;
        }
        virtual public void setDefaultSecurity(bool defaultSecurity)
        {
            this.defaultSecurity = defaultSecurity;
        }
        virtual public int getLeaderAccessLevel()
        {
            return leaderAccessLevel;
        }
        /// <summary>
        /// The parameter named id carries an access level value and is stored unchecked; the member
        /// and guest setters do the same.
        /// </summary>
        virtual public void setLeaderAccessLevel(int id)
        {
            leaderAccessLevel = id;
        }
        virtual public int getMemberAccessLevel()
        {
            return memberAccessLevel;
        }
        virtual public void setMemberAccessLevel(int id)
        {
            memberAccessLevel = id;
        }
        virtual public int getGuestAccessLevel()
        {
            return guestAccessLevel;
        }
        virtual public void setGuestAccessLevel(int id)
        {
            guestAccessLevel = id;
        }
    }
}
