using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.content.transport.client
{
    /// <summary>
    /// A class representing a presentation template.
    /// </summary>
    public class XPPresentationTemplate
    {

        /// <summary>
        /// Constructs a default instance of this class
        /// </summary>
        public XPPresentationTemplate()
        {
            // Zero is the value meaning that no portlet is associated, so a new template starts
            // with none.
            associatedPortletID = 0;
        }

        /// <summary>
        /// Retrieves the UUID of the folder containing this presentation template.
        /// </summary>
        /// <returns> The UUID of the containing folder. </returns>
        public virtual string getContainingFolderUUID()
        {
            return containingFolderUUID;
        }

        /// <summary>
        /// Sets the UUID of the folder containing this presentation template.
        /// </summary>
        /// <param name="containingFolderUUID"> The UUID of the containing folder. </param>
        public virtual void setContainingFolderUUID(string containingFolderUUID)
        {
            this.containingFolderUUID = containingFolderUUID;
        }

        /// <summary>
        /// Retrieves the UUID of the data entry template being used by this presentation
        /// template.  May be the empty string or null if no data entry template is being
        /// used.
        /// </summary>
        /// <returns> The UUID of the data entry template being used by this
        ///         presentation template, or "" or null if no data entry template is used. </returns>
        public virtual string getDataEntryTemplateUUID()
        {
            // May hold either null or "" for the no-template case, so callers have to check for
            // both.
            return dataEntryTemplateUUID;
        }

        /// <summary>
        /// Sets the UUID of the data entry template being used by this presentation
        /// template.  May be the empty string or null if no data entry template is
        /// being used.
        /// </summary>
        /// <param name="dataEntryTemplateUUID"> The UUID of the data entry template being used,
        ///                              or "" or null if none is being used. </param>
        public virtual void setDataEntryTemplateUUID(string dataEntryTemplateUUID)
        {
            // Stored as given, so null and "" are not made the same here.
            this.dataEntryTemplateUUID = dataEntryTemplateUUID;
        }

        /// <summary>
        /// Retrieves the extension for this presentation template.
        /// </summary>
        /// <returns> The presentation template's extension </returns>
        public virtual string getExtension()
        {
            return extension;
        }

        /// <summary>
        /// Sets the extension for the presentation template to the given extension.
        /// </summary>
        /// <param name="extension"> The new extension for this presentation template. </param>
        public virtual void setExtension(string extension)
        {
            this.extension = extension;
        }

        /// <summary>
        /// Retrieves the name of this presentation template.
        /// </summary>
        /// <returns> The name of this presentation template </returns>
        public virtual string getName()
        {
            return name;
        }

        /// <summary>
        /// Sets the name of the presentation template to the given name.
        /// </summary>
        /// <param name="name"> The new name for this presentation template. </param>
        public virtual void setName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Retrieves whether this presentation template is a complete page or not.
        /// </summary>
        /// <returns> true if this is a complete page; false otherwise </returns>
        public virtual bool isCompletePage()
        {
            return completePage;
        }

        /// <summary>
        /// Sets whether this is a complete page whose pageURL tag should be used, or
        /// if this is a partial page.
        /// </summary>
        /// <param name="completePage"> True for a complete page, false for a partial one </param>
        public virtual void setCompletePage(bool completePage)
        {
            // Only this flag is stored; this class does not read or check the page text.
            this.completePage = completePage;
        }

        /// <summary>
        /// Retrieves a flag indicating whether documents published with this presentation
        /// template are searchable.
        /// </summary>
        /// <returns> A flag indicating if documents using this presentation template are
        ///         searchable. </returns>
        public virtual bool isSearchable()
        {
            return searchable;
        }

        /// <summary>
        /// Sets a flag for whether documents using this presentation template will
        /// be searchable.
        /// </summary>
        /// <param name="searchable"> True if documents published using this presentation
        ///                  template should be searchable, false otherwise </param>
        public virtual void setSearchable(bool searchable)
        {
            this.searchable = searchable;
        }

        /// <summary>
        /// Retrieves the body text of this presentation template.
        /// </summary>
        /// <returns> The body text of this presentation template </returns>
        public virtual string getTemplateText()
        {
            return templateText;
        }

        /// <summary>
        /// Sets the body text of the presentation template to the given text
        /// </summary>
        /// <param name="templateText"> The new template text for this presentation template </param>
        public virtual void setTemplateText(string templateText)
        {
            this.templateText = templateText;
        }

        /// <summary>
        /// Retrieves the UUID for this presentation template.
        /// </summary>
        /// <returns> The UUID of this presentation template. </returns>
        public virtual string getUuid()
        {
            return uuid;
        }

        /// <summary>
        /// Sets the UUID of this presentation template.
        /// 
        /// Preconditions:
        ///       Creating data in the repository requires an empty UUID.  Specifying
        ///       a UUID that does not match an existing presentation template UUID
        ///       will cause an error.  Modifying data in the repository is only allowed
        ///       with a pre-existing UUID.
        /// </summary>
        /// <param name="uuid"> The UUID to assign to this presentation template. </param>
        public virtual void setUuid(string uuid)
        {
            // Stored with no check; the rules about an empty or existing UUID are applied by the
            // repository when the template is sent, not here.
            this.uuid = uuid;
        }

        /// <summary>
        /// Retrieves the preview URL in this presentation template.
        /// </summary>
        /// <returns> The preview URL of this presentation template </returns>
        public virtual string getPreviewURL()
        {
            return previewURL;
        }

        /// <summary>
        /// Sets the preview URL of the presentation template to the given URL.
        /// </summary>
        /// <param name="previewURL"> The new URL for this presentation template </param>
        public virtual void setPreviewURL(string previewURL)
        {
            this.previewURL = previewURL;
        }

        /// <summary>
        /// Retrieves the publish URL in this presentation template.
        /// </summary>
        /// <returns> The publish URL of this presentation template </returns>
        public virtual string getPublishURL()
        {
            return publishURL;
        }

        /// <summary>
        /// Sets the publish URL of the presentation template to the given URL.
        /// </summary>
        /// <param name="publishURL"> The new publish URL for this presentation template </param>
        public virtual void setPublishURL(string publishURL)
        {
            this.publishURL = publishURL;
        }

        /// <summary>
        /// Retrieves the last publish user ID of the user that last preview or publish this template.
        /// </summary>
        /// <returns> The last publish user ID of this presentation template </returns>
        public virtual int getLastPublishedUserID()
        {
            return lastPublishedUserID;
        }

        /// <summary>
        /// Sets the last published user ID of the presentation template to the given ID.
        /// </summary>
        /// <param name="lastPublishedUserID"> The new lastPublishedUserID for this presentation template </param>
        public virtual void setLastPublishedUserID(int lastPublishedUserID)
        {
            // Stored as given with no check that the ID exists.
            this.lastPublishedUserID = lastPublishedUserID;
        }

        /// <summary>
        /// Retrieves the expired of this presentation template, indicating whether it has been expired through this Unpublish method
        /// </summary>
        /// <returns> The expired value of this presentation template </returns>
        public virtual bool isExpired()
        {
            return expired;
        }

        /// <summary>
        /// Sets the expired of the presentation template, true if unpublish occur, false if unpublish did not occur
        /// </summary>
        /// <param name="expired"> The new expired value for this presentation template </param>
        public virtual void setExpired(bool expired)
        {
            this.expired = expired;
        }

        /// <summary>
        /// Retrieves the currently published value of this presentation template, indicating whether it has been published through publish Method
        /// </summary>
        /// <returns> The current published value of this presentation template </returns>
        public virtual bool isCurrentlyPublished()
        {
            return currentlyPublished;
        }

        /// <summary>
        /// Sets the currently published value of the presentation template
        /// </summary>
        /// <param name="currentlyPublished"> The new currently published value for this presentation template </param>
        public virtual void setCurrentlyPublished(bool currentlyPublished)
        {
            this.currentlyPublished = currentlyPublished;
        }

        /// <summary>
        /// Retrieves the last published date of this presentation template, indicating the date template unpublish or published last
        /// </summary>
        /// <returns> The value of date of this presentation template </returns>
        public virtual object getLastPublishedDate()
        {
            return lastPublishedDate;
        }

        /// <summary>
        /// Sets the date value of the presentation template
        /// </summary>
        /// <param name="lastPublishedDate"> The new date value for this presentation template </param>
        public virtual void setLastPublishedDate(object lastPublishedDate)
        {
            // Any object is accepted and stored without checking its type.
            this.lastPublishedDate = lastPublishedDate;
        }

        /// <summary>
        /// Retrieves the publishable of this presentation template, true if it is correct state to be published
        /// </summary>
        /// <returns> The value of publishable of this presentation template </returns>
        public virtual bool isPublishable()
        {
            return publishable;
        }

        /// <summary>
        /// Sets the publishable value of the presentation template
        /// </summary>
        /// <param name="publishable"> The new publishable value for this presentation template </param>
        public virtual void setPublishable(bool publishable)
        {
            this.publishable = publishable;
        }
        /// <summary>
        /// Retrieves the ID of the associated portlet with this presentation template.
        /// </summary>
        /// <returns> The ID of the associated portlet, or 0 when no portlet is specified. </returns>
        public virtual int getAssociatedPortletID()
        {
            return associatedPortletID;
        }

        /// <summary>
        /// Sets the ID of the associated portlet with this presentation template.
        /// </summary>
        /// <param name="associatedPortletID"> The ID of the associated portlet or 0 when no portlet needs be specified </param>
        public virtual void setAssociatedPortletID(int associatedPortletID)
        {
            // Pass 0 to clear the association; no other value is treated as special here.
            this.associatedPortletID = associatedPortletID;
        }
        /// <summary>
        /// All strings start as null, all flags as false, and lastPublishedUserID as 0 until set.
        /// </summary>
        private string name;
        private string uuid;
        private string containingFolderUUID;
        private string extension;
        private string templateText;
        private bool searchable;
        private string dataEntryTemplateUUID;
        private string previewURL;
        private string publishURL;
        private int lastPublishedUserID;
        private bool expired;
        private bool currentlyPublished;
        private bool publishable;
        /// <summary>
        /// Kept as a plain object, so this class does not fix what type the date is.
        /// </summary>
        private object lastPublishedDate;
        private bool completePage;
        private int associatedPortletID;
    }

}
