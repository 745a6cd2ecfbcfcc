/*
 * Client-side discussion message that holds its fields locally, converts to and from the transport
 * record, and checks persistence state before each read or write. fromProcedural and
 * assignFromProcedural fill the fields from a server record, and toProcedural builds the record
 * that store sends. store then copies the server's returned record back and marks the message
 * live. Getters for the ID, parent ID, owner, dates and URL also require the message not to be
 * new, while subject, body, description and approval only require that it is not deleted. The
 * containing project and discussion are looked up again on every call from the stored IDs.
 */
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.xp;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	 public class XPDiscussionMessage : XPAbstractPersistent, IXPDiscussionMessage
	 {
		  private string url;
		  private string subject;
		  private string body;
		  private int id;
		  private IXPProject containingProject;
		  private IXPDiscussion containingDiscussion;
		  private int ownerUserID;
		  private XPDateTime createdDate;
		  private XPDateTime lastModifiedDate;
		  /// <summary>
		  /// Set only by the constructor; assignFromProcedural does not touch these IDs, so store
		  /// keeps the ones the object was built with.
		  /// </summary>
		  private int containingProjectID;
		  private int containingDiscussionID;
		  /// <summary>
		  /// A message counts as approved until setApproved or a server record says otherwise.
		  /// </summary>
		  private bool approved = true;
		  private string description;
		  private int parentId;
		  /// <summary>
		  /// When true, store refuses to run.
		  /// </summary>
		  private bool isNewReply = false;
		  XPRemoteSession session;

		  public XPDiscussionMessage(XPRemoteSession session, int projectID, int discussionID)
		  {
				this.session = session;
				this.containingProjectID = projectID;
				this.containingDiscussionID = discussionID;
		  }

		  /// <summary>
		  /// Copies the local fields, including both containing IDs, into a new transport record
		  /// for store.
		  /// </summary>
		  private com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage toProcedural()
		  {
				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralMessage = new com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage();
				proceduralMessage.setId(id);
				proceduralMessage.setSubject(subject);
				proceduralMessage.setBody(body);
				proceduralMessage.setLastModifiedDate(lastModifiedDate);
				proceduralMessage.setCreatedDate(createdDate);
				proceduralMessage.setOwnerUserId(ownerUserID);
				proceduralMessage.setUrl(url);
				proceduralMessage.setApproved(approved);
				proceduralMessage.setContainingDiscussionId(containingDiscussionID);
				proceduralMessage.setContainingProjectId(containingProjectID);
				proceduralMessage.setDescription(description);
				return proceduralMessage;
		  }

		  /// <summary>
		  /// Returns null for a null record, so callers must handle a null result. Otherwise the
		  /// containing IDs go through the constructor and the other fields through
		  /// assignFromProcedural. The persistence state of the new object is left for the caller
		  /// to set.
		  /// </summary>
		  public static XPDiscussionMessage fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussionMessage)
		  {
				if (proceduralDiscussionMessage == null)
				{
					 return null;
				}

				XPDiscussionMessage discussionMessage = new XPDiscussionMessage(session, proceduralDiscussionMessage.getContainingProjectId(), proceduralDiscussionMessage.getContainingDiscussionId());

				assignFromProcedural(discussionMessage, proceduralDiscussionMessage);

				return discussionMessage;
		  }

		  /// <summary>
		  /// Overwrites each field it copies with the record's value, null included; both dates are
		  /// cast to XPDateTime.
		  /// </summary>
		  private static void assignFromProcedural(XPDiscussionMessage discussionMessage, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussionMessage)
		  {
				discussionMessage.id = proceduralDiscussionMessage.getId();
				discussionMessage.subject = proceduralDiscussionMessage.getSubject();
				discussionMessage.lastModifiedDate = (XPDateTime) proceduralDiscussionMessage.getLastModifiedDate();
				discussionMessage.createdDate = (XPDateTime) proceduralDiscussionMessage.getCreatedDate();
				discussionMessage.ownerUserID = proceduralDiscussionMessage.getOwnerUserId();
				discussionMessage.url = proceduralDiscussionMessage.getUrl();
				discussionMessage.body = proceduralDiscussionMessage.getBody();
				discussionMessage.description = proceduralDiscussionMessage.getDescription();
				discussionMessage.approved = proceduralDiscussionMessage.isApproved();
				discussionMessage.parentId = proceduralDiscussionMessage.getParentId();
		  }

		  /// <summary>
		  /// Only a deleted message is refused, so store accepts new and live messages alike. The
		  /// record the server returns replaces the local fields, and the message becomes live.
		  /// </summary>
		  public virtual void store()
		  {
				if (isNewReply)
					 throw new XPIllegalStateException("store() cannot be used on new Discussion Messages created using createDiscussionReplyMessage.");

				this.checkStateNotDeleted();

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralMessage = toProcedural();
				try
				{
					 proceduralMessage = discussionProcedures.storeDiscussionMessage(loginToken, proceduralMessage);
					 assignFromProcedural(this, proceduralMessage);
					 markStateLive();
				}
				catch (XPNullPointerException npe)
				{
					 // C# requires these narrower catches ahead of the general one; they report
					 // null-pointer and illegal-argument errors as internal errors instead of
					 // translating them.
					 throw new XPException("Internal error - " + npe.GetMessage());
				}
				catch (XPIllegalArgumentException iae)
				{
					 throw new XPException("Internal error - " + iae.GetMessage());
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  public virtual string getDetailsURL()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.url;
		  }

		  public virtual string getSubject()
		  {
				this.checkStateNotDeleted();
				return this.subject;
		  }

		  public virtual void setSubject(string subject)
		  {
				this.checkStateNotDeleted();
				this.subject = subject;
		  }

		  public virtual void setApproved(bool isApproved)
		  {
				this.checkStateNotDeleted();
				this.approved = isApproved;
		  }

		  public virtual string getBody()
		  {
				this.checkStateNotDeleted();
				return this.body;
		  }

		  public virtual void setBody(string body)
		  {
				this.checkStateNotDeleted();
				this.body = body;
		  }

		  public virtual bool isApproved()
		  {
				this.checkStateNotDeleted();
				return this.approved;
		  }

		  public virtual string getDescription()
		  {
				this.checkStateNotDeleted();
				return this.description;
		  }

		  /// <summary>
		  /// Unlike setSubject and setBody, this setter rejects null.
		  /// </summary>
		  public virtual void setDescription(string description)
		  {
				this.checkStateNotDeleted();
				if (description == null)
					 throw new XPNullPointerException("Description cannot be null.");
				this.description = description;
		  }

		  /// <summary>
		  /// Creates the reply on the server at once, with this message's ID as its parent, so this
		  /// message must be persisted and not deleted; the returned reply is already marked live.
		  /// </summary>
		  public virtual IXPDiscussionMessage createDiscussionReplyMessage(string subject, string body)
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();

				if (subject == null)
					 throw new XPNullPointerException("Subject cannot be null.");
				if (body == null)
					 throw new XPNullPointerException("Body cannot be null.");

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();

				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussionMessage = discussionProcedures.createDiscussionReplyMessage(loginToken, this.id, subject, body);

					 XPDiscussionMessage discussionMessage = XPDiscussionMessage.fromProcedural(this.session, proceduralDiscussionMessage);
					 discussionMessage.markStateLive();

					 return discussionMessage;
				}
				catch (XPIllegalArgumentException iae)
				{
					 throw new XPException("Internal error - " + iae.GetMessage());
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  public virtual int getID()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.id;
		  }

		  public virtual int getParentID()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.parentId;
		  }

		  /// <summary>
		  /// Each call fetches the project again through the session's project manager, overwrites
		  /// the cached field and marks the project live.
		  /// </summary>
		  public virtual IXPProject getContainingProject()
		  {
				this.checkStateNotDeleted();

				IXPProjectManager projectManager = session.getCollaborationFactory().getProjectManager();

				try
				{
					 this.containingProject = projectManager.getProject(this.containingProjectID);
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}

				((IXPPersistent) this.containingProject).markStateLive();
				return this.containingProject;
		  }


		  /// <summary>
		  /// Works like getContainingProject, but reads the discussion through the discussion
		  /// procedures using the stored discussion ID.
		  /// </summary>
		  public virtual IXPDiscussion getContainingDiscussion()
		  {
				this.checkStateNotDeleted();

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion = discussionProcedures.getDiscussion(loginToken, this.containingDiscussionID);
					 XPDiscussion discussion = XPDiscussion.fromProcedural(this.session, proceduralDiscussion);
					 this.containingDiscussion = discussion;
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}

				((IXPPersistent) this.containingDiscussion).markStateLive();
				return this.containingDiscussion;
		  }

		  public virtual int getOwnerUserID()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.ownerUserID;
		  }

		  public virtual XPDateTime getCreatedDate()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.createdDate;
		  }

		  public virtual XPDateTime getLastModifiedDate()
		  {
				this.checkStateNotDeleted();
				this.checkStateNotNew();
				return this.lastModifiedDate;
		  }

		  /// <summary>
		  /// Unlike getCreatedDate, this also works on a new message, so callers can test for a
		  /// date before reading it.
		  /// </summary>
		  public virtual bool hasCreatedDate()
		  {
				this.checkStateNotDeleted();
				return null != this.createdDate;
		  }

		  public virtual bool hasLastModifiedDate()
		  {
				this.checkStateNotDeleted();
				return null != this.lastModifiedDate;
		  }
	 }
}
