/*
 * Turns client calls about discussions, discussion messages and subscriptions into calls on the
 * remote procedures held by the session, then turns the results back into client objects. Every
 * remote call sends the session's login token and runs inside a try block. Any exception from the
 * remote step goes to XPProceduralExceptionTranslationPolicy.translate, and the XPException it
 * returns is thrown. Objects built from server records are marked live, while createDiscussion
 * only builds a local object marked new and makes no remote call. Argument and persistence-state
 * checks come before the remote call, so a failed check throws without contacting the server.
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
	 public class XPDiscussionManager : IXPDiscussionManager
	 {
		  /// <summary>
		  /// Supplies the procedure objects and the login token; each method reads the token from
		  /// it again on every call rather than keeping a copy.
		  /// </summary>
		  private XPRemoteSession session;

		  public XPDiscussionManager(XPRemoteSession session)
		  {
				this.session = session;
		  }

		  #region IXPDiscussionManager Members

		  /// <summary>
		  /// Builds the discussion locally: all three arguments must be non-null, the name and
		  /// description go through the discussion's own setters, and the result is marked new;
		  /// nothing is sent to the server here.
		  /// </summary>
		  public virtual IXPDiscussion createDiscussion(IXPProject project, string name, string description)
		  {
				if (project == null)
					 throw new XPNullPointerException("Project cannot be null.");
				if (name == null)
					 throw new XPNullPointerException("Name cannot be null.");
				if (description == null)
					 throw new XPNullPointerException("Description cannot be null.");

				IXPDiscussion discussion = new XPDiscussion(session, project);
				try
				{
					 discussion.setName(name);
					 discussion.setDescription(description);
				}
				catch (XPIllegalStateException ise)
				{
					 // A state error from the setters of a freshly built discussion is reported as
					 // an internal error, not passed on to the caller as a state error.
					 throw new XPException("Internal Error - " + ise.GetMessage());
				}

				((IXPPersistent) discussion).markStateNew();

				return discussion;
		  }

		  /// <summary>
		  /// Removal depends on persistence state: an already deleted discussion is left as it is,
		  /// so repeat calls do nothing, and one still marked new is only marked deleted locally
		  /// with no remote call. Any other discussion is removed on the server by its ID and then
		  /// marked deleted.
		  /// </summary>
		  public virtual void removeDiscussion(IXPDiscussion discussion)
		  {
				if (discussion == null)
					 throw new XPNullPointerException("Discussion cannot be null.");

				if (((IXPPersistent) discussion).isStateDeleted())
					 return;

				if (((IXPPersistent) discussion).isStateNew())
				{
					 ((IXPPersistent) discussion).markStateDeleted();
					 return;
				}

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				try
				{
					 // The local state changes only after the remote removal returns; if that call
					 // throws, the discussion keeps its current state and the translated exception
					 // reaches the caller.
					 discussionProcedures.removeDiscussion(loginToken, discussion.getID());
					 ((IXPPersistent) discussion).markStateDeleted();
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// Rejects IDs of 0 or less before any remote call, then fetches and converts the
		  /// discussion; a null conversion result is returned as null with no state change,
		  /// otherwise the discussion is marked live.
		  /// </summary>
		  public virtual IXPDiscussion getDiscussion(int discussionID)
		  {
				if (discussionID <= 0)
					 throw new XPIllegalArgumentException("Discussion ID must be positive.");

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion = discussionProcedures.getDiscussion(loginToken, discussionID);
					 XPDiscussion discussion = XPDiscussion.fromProcedural(this.session, proceduralDiscussion);
					 if (discussion != null)
						  discussion.markStateLive();
					 return discussion;
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// Same pattern for a single message: an ID of 0 or less throws, a null server record
		  /// comes back as null because fromProcedural returns null for null input, and a found
		  /// message is marked live.
		  /// </summary>
		  public virtual IXPDiscussionMessage getDiscussionMessage(int messageID)
		  {
				if (messageID <= 0)
					 throw new XPIllegalArgumentException("Discussion message ID must be positive.");

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussionMessage = discussionProcedures.getDiscussionMessage(loginToken, messageID);
					 XPDiscussionMessage discussionMessage = XPDiscussionMessage.fromProcedural(this.session, proceduralDiscussionMessage);
					 if (discussionMessage != null)
						  discussionMessage.markStateLive();
					 return discussionMessage;
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// The project's ID is sent, so the project must be persisted and not deleted; its state
		  /// is checked before the filter's null check, so a new project paired with a null filter
		  /// fails on the state check. Only the filter's maximum result count is carried into the
		  /// procedural filter.
		  /// </summary>
		  public virtual IXPDiscussion[] queryDiscussions(IXPProject project, IXPDiscussionFilter discussionfilter)
		  {
				if (project == null)
					 throw new XPNullPointerException("Project cannot be null.");

				((IXPPersistent) project).checkStateNotDeleted();
				((IXPPersistent) project).checkStateNotNew();
				if (discussionfilter == null)
					 throw new XPNullPointerException("Discussion Filter cannot be null.");

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();

				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionFilter filter = new com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionFilter();
				com.dalrilia.remote.prc.collaboration.transport.client.XPFilter coreFilter = new com.dalrilia.remote.prc.collaboration.transport.client.XPFilter();

				coreFilter.setMaxResultsToReturn(discussionfilter.getMaximumResults());
				filter.setBasicFilter(coreFilter);


				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion[] proceduralDiscussions = discussionProcedures.queryDiscussions(loginToken, project.getID(), filter);
					 // One client discussion per server record, at the same index; an empty server
					 // array gives an empty result.
					 IXPDiscussion[] discussions = new XPDiscussion[proceduralDiscussions.Length];
					 for (int i = 0; i < proceduralDiscussions.Length; i++)
					 {
						  com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion = proceduralDiscussions[i];
						  discussions[i] = XPDiscussion.fromProcedural(this.session, proceduralDiscussion);
						  ((IXPPersistent) discussions[i]).markStateLive();
					 }
					 return discussions;
				}
				catch (XPIllegalArgumentException iae)
				{
					 // This catch sits ahead of the general one, so an illegal-argument error
					 // inside the try is wrapped as an internal error instead of going through the
					 // translation policy.
					 throw new XPException("Internal error - " + iae.GetMessage());
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// Each call returns a new filter object, so changes to one filter never affect another
		  /// query.
		  /// </summary>
		  public virtual IXPDiscussionFilter createDiscussionFilter()
		  {
				return new XPDiscussionFilter();
		  }
		  /// <summary>
		  /// The returned filter starts with status and moderator type ALL and one ascending
		  /// PROJECT_NAME order.
		  /// </summary>
		  public virtual IXPDiscussionMessageFilter createDiscussionMessageFilter()
		  {
				return new XPDiscussionMessageFilter();
		  }

		  /// <summary>
		  /// Converts the client message filter into a procedural one and asks the server for
		  /// matching messages across the whole project. The status and moderator types are sent as
		  /// their int values, with the moderator type going into the discussion-type slot. The
		  /// maximum result count, the sort orders and the restore-security flag go into the nested
		  /// basic filter.
		  /// </summary>
		  public virtual IXPDiscussionMessage[] queryDiscussionMessages(IXPProject project, IXPDiscussionMessageFilter filter)
		  {
				if (project == null)
					 throw new XPNullPointerException("Project cannot be null.");

				((IXPPersistent) project).checkStateNotDeleted();
				((IXPPersistent) project).checkStateNotNew();
				if (filter == null)
					 throw new XPNullPointerException("Discussion Message Filter cannot be null.");

				IXPCollaborationDiscussionProcedures discussionMessageProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();

				// Build procedural filter
				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter proceduralFilter = new com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter();
				// Everything before the try runs outside the translation step, so an exception
				// while building the filter reaches the caller as it was thrown.
				proceduralFilter.setMessageStatusType(filter.getMessageStatusType().intValue());
				proceduralFilter.setDiscussionType(filter.getModeratorType().intValue());
				XPFilter proceduralBasicFilter = new XPFilter();
				proceduralBasicFilter.setMaxResultsToReturn(filter.getMaximumResults());

				XPDiscussionMessageQueryOrder[] xpQueryOrders = filter.getQueryOrders();
				// XPDiscussionMessageFilter starts with one order and its setter rejects null, so
				// this check matters for filters that bypass that setter.
				if (xpQueryOrders == null)
					 throw new XPNullPointerException("DiscussionMessageQueryOrders cannot be null.");
				XPQueryOrder[] proceduralQueryOrders = new XPQueryOrder[xpQueryOrders.Length];

				// Build all necessary query orders
				for (int i = 0; i < xpQueryOrders.Length; i++)
				{
					 XPDiscussionMessageQueryOrder xpQueryOrder = xpQueryOrders[i];
					 XPQueryOrder proceduralQueryOrder = new XPQueryOrder();
					 proceduralQueryOrder.setAscending(xpQueryOrder.isAscending());
					 // Worked case: the default filter yields one XPQueryOrder with ascending set
					 // to true and field ID PROJECT_NAME.intValue(); positions map one to one, so
					 // the orders are sent in the client's order.
					 proceduralQueryOrder.setFieldId(xpQueryOrder.getAttribute().intValue());
					 proceduralQueryOrders[i] = proceduralQueryOrder;
				}

				proceduralBasicFilter.setOrderBy(proceduralQueryOrders);

				// Many object APIs do not support this.
				proceduralBasicFilter.setRestoreSecurity(filter.isRestoreSecurity());

				proceduralFilter.setBasicFilter(proceduralBasicFilter);

				try
				{
					 // Call session procedures and return results
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] proceduralMessages = discussionMessageProcedures.queryDiscussionMessagesInProject(loginToken, project.getID(), proceduralFilter);
					 // The array is typed to the interface; each converted message is placed at
					 // its server index and marked live.
					 IXPDiscussionMessage[] discussions = new IXPDiscussionMessage[proceduralMessages.Length];
					 for (int i = 0; i < proceduralMessages.Length; i++)
					 {
						  com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussion = proceduralMessages[i];
						  discussions[i] = XPDiscussionMessage.fromProcedural(this.session, proceduralDiscussion);
						  ((IXPPersistent) discussions[i]).markStateLive();
					 }
					 return discussions;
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

		  /// <summary>
		  /// Same conversion as the project overload, but limited to one discussion: the discussion
		  /// must be persisted and not deleted, and its ID goes to
		  /// queryDiscussionMessagesInDiscussion.
		  /// </summary>
		  public virtual IXPDiscussionMessage[] queryDiscussionMessages(IXPDiscussion discussion, IXPDiscussionMessageFilter messageFilter)
		  {
				if (discussion == null)
					 throw new XPNullPointerException("Discussion cannot be null.");

				((IXPPersistent) discussion).checkStateNotDeleted();
				((IXPPersistent) discussion).checkStateNotNew();
				if (messageFilter == null)
					 throw new XPNullPointerException("Discussion Message Filter cannot be null.");

				IXPCollaborationDiscussionProcedures discussionMessageProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();

				// Build procedural filter
				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter proceduralFilter = new com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter();
				proceduralFilter.setMessageStatusType(messageFilter.getMessageStatusType().intValue());
				proceduralFilter.setDiscussionType(messageFilter.getModeratorType().intValue());
				XPFilter proceduralBasicFilter = new XPFilter();
				proceduralBasicFilter.setMaxResultsToReturn(messageFilter.getMaximumResults());

				XPDiscussionMessageQueryOrder[] xpQueryOrders = messageFilter.getQueryOrders();
				if (xpQueryOrders == null)
					 throw new XPNullPointerException("DiscussionMessageQueryOrders cannot be null.");
				XPQueryOrder[] proceduralQueryOrders = new XPQueryOrder[xpQueryOrders.Length];

				// Build all necessary query orders
				for (int i = 0; i < xpQueryOrders.Length; i++)
				{
					 XPDiscussionMessageQueryOrder xpQueryOrder = xpQueryOrders[i];
					 XPQueryOrder proceduralQueryOrder = new XPQueryOrder();
					 proceduralQueryOrder.setAscending(xpQueryOrder.isAscending());
					 proceduralQueryOrder.setFieldId(xpQueryOrder.getAttribute().intValue());
					 proceduralQueryOrders[i] = proceduralQueryOrder;
				}

				proceduralBasicFilter.setOrderBy(proceduralQueryOrders);

				// Many object APIs do not support this.
				proceduralBasicFilter.setRestoreSecurity(messageFilter.isRestoreSecurity());

				proceduralFilter.setBasicFilter(proceduralBasicFilter);

				try
				{
					 // Call session procedures and return results
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] proceduralMessages = discussionMessageProcedures.queryDiscussionMessagesInDiscussion(loginToken, discussion.getID(), proceduralFilter);
					 IXPDiscussionMessage[] discussions = new IXPDiscussionMessage[proceduralMessages.Length];
					 for (int i = 0; i < proceduralMessages.Length; i++)
					 {
						  com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage proceduralDiscussion = proceduralMessages[i];
						  discussions[i] = XPDiscussionMessage.fromProcedural(this.session, proceduralDiscussion);
						  ((IXPPersistent) discussions[i]).markStateLive();
					 }
					 return discussions;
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

		  /// <summary>
		  /// Reads the subscriber IDs of this discussion. The subscription procedures identify the
		  /// target by class ID DISCUSSION, the discussion ID and the containing project's ID, so
		  /// the discussion must be persisted and not deleted.
		  /// </summary>
		  public virtual int[] getSubscribedUserIDs(IXPDiscussion discussion)
		  {
				if (discussion == null)
					 throw new XPNullPointerException("Discussion cannot be null.");

				((IXPPersistent) discussion).checkStateNotNew();
				((IXPPersistent) discussion).checkStateNotDeleted();

				IXPCollaborationSubscriptionProcedures subscriptionProcedures = session.getCollaborationSubscriptionProcedures();
				string loginToken = session.getLoginToken();
				// This empty array is replaced by the server's result on success, and on failure
				// the method throws instead of returning it; a null result from the server is
				// returned as null.
				int[] p = new int[0];

				try
				{
					 p = subscriptionProcedures.getSubscribedUserIDs(loginToken, XPClassID.DISCUSSION.intValue(), discussion.getID(), discussion.getContainingProject().getID());
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}

				return p;
		  }

		  /// <summary>
		  /// Every ID is checked before any remote call, so a single ID of 0 or less throws and no
		  /// user is subscribed. Example: {5, 0, 7} throws at index 1 without contacting the
		  /// server. An empty array passes the check and is sent as it is.
		  /// </summary>
		  public virtual void subscribeUsers(IXPDiscussion discussion, int[] userIDs)
		  {
				if (discussion == null)
					 throw new XPNullPointerException("Discussion to subscribe to cannot be null");
				((IXPPersistent) discussion).checkStateNotNew();
				((IXPPersistent) discussion).checkStateNotDeleted();

				if (userIDs == null)
					 throw new XPNullPointerException("User IDs to subscribe to project cannot be null");

				for (int i = 0; i < userIDs.Length; i++)
				{
					 if (userIDs[i] <= 0)
						  throw new XPIllegalArgumentException("All User IDs must be positive. None of the specified users has been subscribed.");
				}

				IXPCollaborationSubscriptionProcedures subscriptionProcedures = session.getCollaborationSubscriptionProcedures();
				string loginToken = session.getLoginToken();

				try
				{
					 // The containing project is looked up while the arguments are built inside
					 // the try, so a failure there is translated the same way as a remote failure.
					 subscriptionProcedures.subscribeUsers(loginToken, XPClassID.DISCUSSION.intValue(), discussion.getID(), discussion.getContainingProject().getID(), userIDs);
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// Mirrors subscribeUsers, with the same all-or-nothing ID check, but calls
		  /// unsubscribeUsers on the subscription procedures.
		  /// </summary>
		  public virtual void unsubscribeUsers(IXPDiscussion discussion, int[] userIDs)
		  {
				if (discussion == null)
					 throw new XPNullPointerException("Discussion to unsubscribe from cannot be null");
				((IXPPersistent) discussion).checkStateNotNew();
				((IXPPersistent) discussion).checkStateNotDeleted();

				if (userIDs == null)
					 throw new XPNullPointerException("User IDs to unsubscribe from project cannot be null.");

				for (int i = 0; i < userIDs.Length; i++)
				{
					 if (userIDs[i] <= 0)
						  throw new XPIllegalArgumentException("All User IDs must be positive. None of the specified users has been subscribed.");
				}

				IXPCollaborationSubscriptionProcedures subscriptionProcedures = session.getCollaborationSubscriptionProcedures();
				string loginToken = session.getLoginToken();


				try
				{
					 subscriptionProcedures.unsubscribeUsers(loginToken, XPClassID.DISCUSSION.intValue(), discussion.getID(), discussion.getContainingProject().getID(), userIDs);
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }

		  /// <summary>
		  /// Fetches the messages whose parent is the given message ID; each record is converted
		  /// and marked live, and a null record in the server array stays null in the result
		  /// instead of causing a failure.
		  /// </summary>
		  public virtual IXPDiscussionMessage[] getDiscussionMessages(int parentMessageID)
		  {
				if (parentMessageID <= 0)
					 throw new XPIllegalArgumentException("Parent message ID must be positive.");

				IXPCollaborationDiscussionProcedures discussionProcedures = session.getCollaborationDiscussionProcedures();
				string loginToken = session.getLoginToken();
				try
				{
					 com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] proceduralDiscussionMessage = discussionProcedures.getDiscussionMessages(loginToken, parentMessageID);
					 XPDiscussionMessage[] discussionMessages = new XPDiscussionMessage[proceduralDiscussionMessage.Length];

					 for (int i = 0; i < discussionMessages.Length; i++)
					 {
						  XPDiscussionMessage discussionMessage = XPDiscussionMessage.fromProcedural(this.session, proceduralDiscussionMessage[i]);
						  if (discussionMessage != null)
								discussionMessage.markStateLive();
						  discussionMessages[i] = discussionMessage;
					 }
					 return discussionMessages;
				}
				catch (System.Exception t)
				{
					 XPException serializedException = XPProceduralExceptionTranslationPolicy.translate(t);
					 throw serializedException;
				}
		  }
		  #endregion
	 }
}
