/*
 * Holds the data for one project passed through the collaboration transport, as plain get/set
 * pairs with no validation. Start, last-modified and created dates are stored as untyped objects.
 * ToString treats each non-null date as an XPDateTime and prints its millisecond value.
 */
using System;
using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPProject
    {
        private int id;
        private System.String name;
        private System.String description;
        /// <summary>
        /// Declared as object, but ToString casts every non-null date here to XPDateTime. Storing
        /// any other type leaves the getters working and makes ToString throw InvalidCastException.
        /// </summary>
        private System.Object startDate;
        private System.Object lastModifiedDate;
        private System.Object createdDate;
        private int ownerUserId;
        private int statusId;
        private System.String url;
        private int projectFolderId;

        public XPProject()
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
        /// <summary>
        /// These accessors use "ID" casing, while the field and the other accessors use "Id".
        /// </summary>
        virtual public int getProjectFolderID()
        {
            return projectFolderId;
        }
        virtual public void setProjectFolderID(int projectFolderID)
        {
            this.projectFolderId = projectFolderID;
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
        virtual public System.Object getStartDate()
        {
            return startDate;
        }
        virtual public void setStartDate(System.Object startDate)
        {
            this.startDate = startDate;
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
        virtual public int getStatusId()
        {
            return statusId;
        }
        virtual public void setStatusId(int statusID)
        {
            this.statusId = statusID;
        }
        virtual public System.String getUrl()
        {
            return url;
        }
        virtual public void setUrl(System.String url)
        {
            this.url = url;
        }
        /// <summary>
        /// The conditional operator binds last, so each date yields either null or the millisecond
        /// text. String.Concat treats null as empty. For example, id 5, name "Alpha", a null
        /// startDate and 1000 ms for the other two dates give "XPProject[id:5, name:Alpha,
        /// description:, startDate:, lastModifiedDate:1000, createdDate:1000, ...]".
        /// </summary>
        public override System.String ToString()
        {
            System.String result;
            result = System.String.Concat("XPProject" + "[" + "id:", id.ToString(), ", " + "name:", name, ", " + "description:", description, ", " + "startDate:", (startDate == null)?null:"" + ((XPDateTime) startDate).GetTimeInMilliSeconds().ToString(), ", " + "lastModifiedDate:", (lastModifiedDate == null)?null:"" + ((XPDateTime) lastModifiedDate).GetTimeInMilliSeconds().ToString(), ", " + "createdDate:", (createdDate == null)?null:"" + ((XPDateTime) createdDate).GetTimeInMilliSeconds().ToString(), ", " + "ownerUserID:", ownerUserId.ToString(), ", " + "status:", statusId.ToString(), ", " + "url:", url, "]");
            return result;
        }
    }
}
