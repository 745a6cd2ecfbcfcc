/*
 * Keeps a local copy of a presentation template and syncs it with the server. toTransport and
 * setCurrentFromTransport convert between this class and the transport type, fromTransport builds
 * objects from server replies, and store sends the fields and takes back the server's version.
 * Setters and plain getters reject a deleted template, while UUID, folder, URL and publish-history
 * getters require the live state. Publish-history getters also throw when the template has never
 * been published.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;
using TransportPresentationTemplate = com.dalrilia.remote.prc.content.transport.client.XPPresentationTemplate;

namespace com.dalrilia.remote.prc.content.presentationtemplate
{

public class XPPresentationTemplate : XPAbstractPersistent, IXPPresentationTemplate
{
	/// <summary>
	/// Copies the local fields into a fresh transport object; store sends the result to the server.
	/// </summary>
	virtual internal TransportPresentationTemplate toTransport()
	{
		TransportPresentationTemplate trans = new TransportPresentationTemplate();
		trans.setContainingFolderUUID(containingFolderUUID);
		trans.setUuid(uuid);
		trans.setName(name);
		trans.setExtension(extension);
		trans.setTemplateText(templateText);
		trans.setSearchable(searchable);
		trans.setCompletePage(completePage);
		trans.setCurrentlyPublished(currentlyPublished);
		trans.setExpired(expired);
		trans.setLastPublishedDate(lastPublishedDate);
		trans.setLastPublishedUserID(lastPublishedUserID);
		trans.setPreviewURL(previewURL);
		trans.setPublishURL(publishURL);
		trans.setPublishable(publishable);
		trans.setAssociatedPortletID(associatedPortletID);
		return trans;
	}

	/// <summary>
	/// Overwrites every local field with the server's values and marks the template live, so any
	/// object passing through here, including those built by fromTransport, becomes live.
	/// </summary>
	virtual internal void  setCurrentFromTransport(TransportPresentationTemplate transportTemplate)
	{
		containingFolderUUID = transportTemplate.getContainingFolderUUID();
		uuid = transportTemplate.getUuid();
		name = transportTemplate.getName();
		extension = transportTemplate.getExtension();
		templateText = transportTemplate.getTemplateText();
		searchable = transportTemplate.isSearchable();
		attachedDataEntryTemplateUUID = transportTemplate.getDataEntryTemplateUUID();
		completePage = transportTemplate.isCompletePage();
		currentlyPublished = transportTemplate.isCurrentlyPublished();
		expired = transportTemplate.isExpired();
		lastPublishedDate = (XPDateTime) transportTemplate.getLastPublishedDate();
		lastPublishedUserID = transportTemplate.getLastPublishedUserID();
		previewURL = transportTemplate.getPreviewURL();
		publishURL = transportTemplate.getPublishURL();
		publishable = transportTemplate.isPublishable();
		associatedPortletID = transportTemplate.getAssociatedPortletID();

		markStateLive();
	}

	/// <summary>
	/// A null reply yields null before the session is checked; a null session with a non-null reply
	/// throws.
	/// </summary>
	internal static XPPresentationTemplate fromTransport(XPRemoteSession session, TransportPresentationTemplate transportTemplate)
	{
		if (transportTemplate == null)
			return null;
		XPArgumentValidator.checkNotNull(session, "session");
		XPPresentationTemplate t = new XPPresentationTemplate(session, transportTemplate.getContainingFolderUUID());
		t.setCurrentFromTransport(transportTemplate);
		return t;
	}

	/// <summary>
	/// A null array maps to null, and each element goes through the single-item overload, so null
	/// elements stay null.
	/// </summary>
	internal static XPPresentationTemplate[] fromTransport(XPRemoteSession session, TransportPresentationTemplate[] transportTemplates)
	{
		if (transportTemplates == null)
			return null;
		XPPresentationTemplate[] t = new XPPresentationTemplate[transportTemplates.Length];
		for (int i = 0; i < transportTemplates.Length; i++)
		{
			t[i] = fromTransport(session, transportTemplates[i]);
		}
		return t;
	}

	/// <summary>
	/// Zero stands for no associated portlet; it is the initial value and clearAssociatedPortletID
	/// writes it back.
	/// </summary>
	private const int INVALID_PORTLET_ID = 0;

	private XPRemoteSession session = null;
	private System.String containingFolderUUID = null;
	private System.String uuid = null;
	private System.String name = null;
	/// <summary>
	/// Defaults for a template not yet stored: html extension, searchable and complete page,
	/// unpublished, and user ID -1 until the server reports one.
	/// </summary>
	private System.String extension = "html";
	private System.String templateText = null;
	private bool searchable = true;
	private System.String attachedDataEntryTemplateUUID = null;
	private bool completePage = true;
	private bool publishable = false;
	private bool expired = false;
	private bool currentlyPublished = false;
	private System.String previewURL = null;
	private System.String publishURL = null;
	private XPDateTime lastPublishedDate = null;
	private int lastPublishedUserID = - 1;
	private int associatedPortletID = INVALID_PORTLET_ID;

	public XPPresentationTemplate(XPRemoteSession session, System.String containingFolderUUID)
	{
		this.session = session;
		this.containingFolderUUID = containingFolderUUID;
	}

	/// <summary>
	/// The server's reply replaces all local fields, including the UUID, so a new template gets its
	/// UUID here.
	/// </summary>
	public virtual void  store()
	{
		checkStateNotDeleted();
		TransportPresentationTemplate transportTemplate = toTransport();

		IXPContentPresentationTemplateProcedures procs = session.getContentPresentationTemplateProcedures();
		
		
		try
		{
			TransportPresentationTemplate serverTemplate = procs.storePresentationTemplate(session.getLoginToken(), transportTemplate);
			setCurrentFromTransport(serverTemplate);
			markStateLive();
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
	}

	public virtual System.String getTemplateText()
	{
		checkStateNotDeleted();
		return templateText;
	}

	/// <summary>
	/// Uses checkNotNull, where setName and setExtension use checkValidStringParam.
	/// </summary>
	public virtual void  setTemplateText(System.String templateText)
	{
		checkStateNotDeleted();
		XPArgumentValidator.checkNotNull(templateText, "templateText");
		this.templateText = templateText;
	}

	public virtual bool isSearchable()
	{
		checkStateNotDeleted();
		return searchable;
	}

	public virtual void  setSearchable(bool flag)
	{
		checkStateNotDeleted();
		searchable = flag;
	}

	public virtual System.String getExtension()
	{
		checkStateNotDeleted();
		return extension;
	}

	public virtual void  setExtension(System.String extension)
	{
		checkStateNotDeleted();
		XPArgumentValidator.checkValidStringParam(extension, "extension");
		this.extension = extension;
	}

	public virtual System.String getName()
	{
		checkStateNotDeleted();
		return name;
	}

	public virtual void  setName(System.String name)
	{
		checkStateNotDeleted();
		XPArgumentValidator.checkValidStringParam(name, "name");
		this.name = name;
	}

	/// <summary>
	/// Requires the live state, so a new template's UUID is not available until store or a server
	/// load has run.
	/// </summary>
	public virtual System.String getUUID()
	{
		checkStateLive();
		return uuid;
	}

	/// <summary>
	/// Resolves the folder through the folder manager on every call, and throws when the stored
	/// UUID or the looked-up folder is null.
	/// </summary>
	public virtual IXPFolder getContainingFolder()
	{
		checkStateLive();
		checkContainingFolderUUIDNotNull(containingFolderUUID);

		IXPFolderManager fMan = session.getContentFactory().getFolderManager();
		IXPFolder containingFolder = fMan.getFolder(containingFolderUUID);
		checkContainingFolderNotNull(containingFolder);
		return containingFolder;
	}

	/// <summary>
	/// Reads the attached template UUID from a fresh server copy of this template, not from the
	/// local field, and returns null when that copy is missing or has no attachment.
	/// </summary>
	public virtual IXPDataEntryTemplate getAttachedDataEntryTemplate()
	{
		checkStateLive();
		IXPPresentationTemplateManager ptMan = session.getContentFactory().getPresentationTemplateManager();
		XPPresentationTemplate serverTemplate = (XPPresentationTemplate) ptMan.getPresentationTemplate(uuid);
		if (serverTemplate == null || serverTemplate.attachedDataEntryTemplateUUID == null)
			return null;
		else
		{
			IXPDataEntryTemplateManager detMan = session.getContentFactory().getDataEntryTemplateManager();
			IXPDataEntryTemplate attachedDET = detMan.getDataEntryTemplate(serverTemplate.attachedDataEntryTemplateUUID);
			return attachedDET;
		}
	}

	/// <summary>
	/// Returns false whenever a data entry template is attached, whatever the publishable field
	/// holds. Through getAttachedDataEntryTemplate this also needs the live state and makes a
	/// server call.
	/// </summary>
	public virtual bool isPublishable()
	{
		checkStateNotDeleted();
		if (getAttachedDataEntryTemplate() != null)
			return false;
		else
			return publishable;
	}

	public virtual bool isPublished()
	{
		checkStateNotDeleted();
		return currentlyPublished;
	}

	public virtual bool isExpired()
	{
		checkStateNotDeleted();
		return expired;
	}

	/// <summary>
	/// Checks whether a publish date was ever recorded, unlike checkIsPublished, which checks the
	/// current-publication flag.
	/// </summary>
	private void  checkItemHasBeenPublished()
	{
		if (lastPublishedDate == null)
			throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Presentation Template has not been published.");
	}

	private void  checkIsPublished()
	{
		if (!currentlyPublished)
			throw
				new com.dalrilia.openfoundation.util.XPIllegalStateException("Presentation Template is not currently published.  IPublishablePresentationTemplate.publishPresentationTemplate() has to be called prior to this method.");
	}

	public virtual System.String getPreviewURL()
	{
		checkStateLive();
		return previewURL;
	}

	/// <summary>
	/// Needs current publication, while getPreviewURL only needs the live state.
	/// </summary>
	public virtual System.String getPublishURL()
	{
		checkStateLive();
		checkIsPublished();
		return publishURL;
	}

	/// <summary>
	/// Lets callers check first, since getLastPublishedDate and getLastPublishedUserID throw when
	/// no date is set.
	/// </summary>
	public virtual bool hasLastPublishedDate()
	{
		checkStateNotDeleted();
		return (lastPublishedDate != null);
	}

	public virtual int getLastPublishedUserID()
	{
		checkStateLive();
		checkItemHasBeenPublished();
		return lastPublishedUserID;
	}

	public virtual XPDateTime getLastPublishedDate()
	{
		checkStateLive();
		checkItemHasBeenPublished();
		return lastPublishedDate;
	}

	public virtual int getAssociatedPortletID()
	{
		checkStateNotDeleted();
		return associatedPortletID;
	}

	/// <summary>
	/// Negative IDs are rejected through checkNonNegativeInt before the field is changed.
	/// </summary>
	public virtual void  setAssociatedPortletID(int portletID)
	{
		checkStateNotDeleted();
		XPArgumentValidator.checkNonNegativeInt(portletID, "associated portlet id", false);
		associatedPortletID = portletID;
	}

	public virtual void  clearAssociatedPortletID()
	{
		checkStateNotDeleted();
		associatedPortletID = INVALID_PORTLET_ID;
	}
}

}
