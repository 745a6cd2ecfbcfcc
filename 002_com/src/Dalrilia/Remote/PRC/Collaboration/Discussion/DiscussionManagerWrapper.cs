using System;
using System.Web.Services.Protocols;
using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.util;
using Dalrilia.Remote.PRC.Collaboration.Discussion;
using Dalrilia.Remote.PRC.Collaboration.Query;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Project;
using com.dalrilia.openfoundation.extension;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
	/// <summary>
  /// This is a wrapper class for XPDiscussionManager
  /// </summary>

  internal class DiscussionManagerWrapper : IDiscussionManager
  {
    /// <summary>
    /// Native service object that every call in this class forwards to; it is set once by the
    /// constructor and never replaced.
    /// </summary>
    com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionManager wrappedInterface;

    public DiscussionManagerWrapper(com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionManager wrappedInterface)
    {
      this.wrappedInterface = wrappedInterface;
    }

    public Object getUnderlyingObject()
    {
      return wrappedInterface;
    }
    /// <summary>
    /// Creates a discussion with the indicated name and description for collaboration project.
    /// </summary>
    /// <param name="project">The project in which the discussion should be created</param>
    /// <param name="name">The name of the new discussion</param>
    /// <param name="description">The description for the new discussion</param>
    /// <returns>the newly created discussion</returns>
    /// <exception cref="System.NullReferenceException">Thrown when project or name is null</exception>
    /// <exception cref="Dalrilia.Remote.PRC.Collaboration.NameAlreadyInUseException">Thrown when a discussion with the given name
    /// already exists for that project</exception>
    /// <exception cref="Dalrilia.Remote.PRC.Collaboration.PermissionDeniedException">Thrown when the remote user does not have permission to create the discussion.</exception>
    public IDiscussion CreateDiscussion(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, String name, String description)
    {
      try
      {
        // The cast to ProjectWrapper means only projects made by this layer are accepted; any
        // other IProject implementation throws InvalidCastException before the service is called.
        // A null project is passed through as null so the service can report it.
        com.dalrilia.remote.prc.collaboration.project.IXPProject projectNative = project == null ? null : (com.dalrilia.remote.prc.collaboration.project.IXPProject)((ProjectWrapper)project).getUnderlyingObject();
      
        String nameNative = name;
      
        String descriptionNative = description;
        // Null arguments, name clashes and permission failures are translated here; remote faults
        // reach the caller as the native exception types.
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion result = wrappedInterface.createDiscussion(projectNative, nameNative, descriptionNative);
        // A null from the service comes back as null instead of a wrapper around nothing.
        return result == null ? null : new DiscussionWrapper(result);
      }
      catch (com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException e){
        throw new NameAlreadyInUseException(e.GetMessage()); }
      catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException e){
        throw new PermissionDeniedException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
    }

    /// <summary>
    /// Creates a new, blank IDiscussionFilter.
    /// The IDiscussionFilter that will be returned is unique in that it will not contain the 
    /// TYPE filter by default (it is possible to apply the type filter however). 
    /// This makes it possible to search for all IDiscussions contained in a given project regardless of type <br/>
    /// </summary>
    /// <returns>A new blank IDiscussionFilter object used to query for IDiscussion objects.</returns>
    /// <exception cref="System.Runtime.Remoting.RemotingException">Thrown when there is a problem communicating with the
    ///                                   Dalrilia server1</exception>
    /// <exception cref="System.Web.Services.Protocols.SoapException">Thrown when the remote method call fails on the server side. For example
    ///                                   when the remote user does not have permission to perform the operation
    ///                                   (in that case the RemoteException contains a subtype PermissionDeniedException.)</exception>
    /// <exception cref="System.Net.WebException">Thrown when the Web service is not running</exception>
    public IDiscussionFilter CreateDiscussionFilter()
    {
      // This call has no try block, so any exception from the service reaches the caller
      // untranslated.
      com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionFilter result = wrappedInterface.createDiscussionFilter();
      return result == null ? null : new DiscussionFilterWrapper(result);
    }

    /// <summary>
    /// Creates a new, blank IDiscussionMessageFilter.
    /// The IDiscussionMessageFilter that will be returned is unique in that it will not contain the
    /// TYPE filter by default (it is possible to apply the type filter however). 
    /// This makes it possible to search for all IDiscussionMessages contained in a given project regardless of type . <br/>
    /// </summary>
    /// <returns>a new blank IDiscussionMessageFilter object</returns>
    /// <exception cref="System.Runtime.Remoting.RemotingException">Thrown when there is a problem communicating with the
    ///                                   Dalrilia server1</exception>
    /// <exception cref="System.Web.Services.Protocols.SoapException">Thrown when the remote method call fails on the server side. For example
    ///                                   when the remote user does not have permission to perform the operation
    ///                                   (in that case the RemoteException contains a subtype PermissionDeniedException.)</exception>
    /// <exception cref="System.Net.WebException">Thrown when the Web service is not running</exception>
    public IDiscussionMessageFilter CreateDiscussionMessageFilter()
    {
      com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter result = wrappedInterface.createDiscussionMessageFilter();
      return result == null ? null : new DiscussionMessageFilterWrapper(result);
    }

    /// <summary>
    /// Gets Discussion indicated by the given ID, if the Discussion does not exist an exception will be thrown
    /// </summary>
    /// <param name="discussionID">The id of the Discussion to retrieve</param>
    /// <returns>The Discussion in question.</returns>
    /// <exception cref="System.ArgumentException">Thrown when the discussionID is invalid</exception>
    /// <exception cref="CollaborationException">Thrown any other exception condition is occurs on the server (names wrap of underlying exception)</exception>
    public IDiscussion GetDiscussion(int discussionID)
    {
      try
      {
        // The cast from int to int does nothing; the id is passed through unchanged.
        int discussionIDNative = discussionID;
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion result = wrappedInterface.getDiscussion(discussionIDNative);
        return result == null ? null : new DiscussionWrapper(result);
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets DiscussionMessage indicated by the given ID.
    /// If the DiscussionMessage does not exist an exception will be thrown.
    /// </summary>
    /// <param name="messageID">The id of the DiscussionMessage to retrieve</param>
    /// <returns>The DiscussionMessage in question.</returns>
    /// <exception cref="System.ArgumentException">Thrown when the messageID is invalid</exception>
    /// <exception cref="CollaborationException">Thrown any other exception condition is occurs on the server (names wrap of underlying exception)</exception>
    public IDiscussionMessage GetDiscussionMessage(int messageID)
    {
      try
      {
        int messageIDNative = messageID;
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessage result = wrappedInterface.getDiscussionMessage(messageIDNative);
        return result == null ? null : new DiscussionMessageWrapper(result);
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets the message and sub-messages indicated by the given ID.
    /// The first Message in the returned array is either the root Message (if one exists) or the passed in Message.
    /// If a Message exists with the passed-in ID that has sub-Messages, they are returned in the same array.
    /// </summary>
    /// <param name="messageID">The id of the DiscussionMessage to retrieve</param>
    /// <returns>The DiscussionMessage in question.</returns>
    /// <exception cref="System.ArgumentException">Thrown when the messageID is invalid</exception>
    /// <exception cref="CollaborationException">Thrown any other exception condition is occurs on the server (names wrap of underlying exception)</exception>
    public IDiscussionMessage[] GetDiscussionMessages(int messageID)
    {
      try
      {
        int messageIDNative = messageID;
        // The result is not checked for null before its Length is read, so a null array from the
        // service throws NullReferenceException outside the translated cases. An empty array gives
        // an empty result.
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessage[] array = wrappedInterface.getDiscussionMessages(messageIDNative);
        IDiscussionMessage[] retVal = new IDiscussionMessage[array.Length];
        for (int i = 0; i < array.Length; i++)
        {
          // Null entries stay null at the same index, so the result has the same length and order
          // as the native array.
          retVal[i] = array[i] == null ? null : new DiscussionMessageWrapper(array[i]);
        }
        return retVal;
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets the list of users that are subscribed to a given Discussion
    /// </summary>
    /// <param name="discussion">the Discussion of interest</param>
    /// <returns>An array of IDs of users subscribed to the Discussion</returns>
    /// <exception cref="System.NullReferenceException">Thrown when the discussion passed is null</exception>
    /// <exception cref="System.InvalidOperationException">Thrown when the Discussion has not been saved to the server yet</exception>
    public int[] GetSubscribedUserIDs(IDiscussion discussion)
    {
      try
      {
        // The cast to DiscussionWrapper means only discussions made by this layer are accepted;
        // any other IDiscussion implementation throws InvalidCastException.
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion discussionNative = discussion == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion)((DiscussionWrapper)discussion).getUnderlyingObject();
        // The id array from the service is returned as it is, with no copy and no null check.
        int[] result = wrappedInterface.getSubscribedUserIDs(discussionNative);
        return result;
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets an array of DiscussionMessages contained in a given discussion and that also match the given
    /// filter criteria. If there are no DiscussionMessages that match the filter criteria then an empty
    /// array will be returned
    /// </summary>
    /// <param name="discussion">the discussion of interest</param>
    /// <param name="messageFilter">defines optional criteria used in the query, if no filter is specified then all messages in the
    ///                         given Discussion that match the default filtering will be returned, if one or more Filters are associated with
    ///                         the filter then all classes will be returned that match the filter criteria.</param>
    /// <returns>An array of DiscussionMessages corresponding to the discussion and filter criteria</returns>
    /// <exception cref="CollaborationException">On any Error</exception>
    /// <exception cref="System.NullReferenceException">Thrown when discussion or filter is null</exception>
    /// <exception cref="System.InvalidOperationException">Thrown when the Discussion has not been saved yet</exception>
    public IDiscussionMessage[] QueryDiscussionMessages(IDiscussion discussion, IDiscussionMessageFilter messageFilter)
    {
      try
      {
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion discussionNative = discussion == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion)((DiscussionWrapper)discussion).getUnderlyingObject();
      
        // A null filter is passed on as null, so the service applies its own default filtering.
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter filterNative = messageFilter == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter)((DiscussionMessageFilterWrapper)messageFilter).getUnderlyingObject();
      
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessage[] result = wrappedInterface.queryDiscussionMessages(discussionNative, filterNative);
        // Each native message is wrapped in a new object, so two queries for the same message give
        // two different wrapper instances.
        IDiscussionMessage[] retVal = new IDiscussionMessage[result.Length];
        for (int i = 0; i < result.Length; i++) {
          retVal[i] = result[i] == null ? null : new DiscussionMessageWrapper(result[i]);
        }
        return retVal;
      }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets an array of discussions within a given Project and that also match the given
    /// filter criteria. If there are no discussions that match the filter criteria then an empty
    /// array will be returned.
    /// </summary>
    /// <param name="project">the project of interest</param>
    /// <param name="discussionfilter">defines optional criteria used in the query, if no filter is
    ///                         specified then all Discussions within the given project that match the default
    ///                         filtering criteria will be returned. If one or more criteria exist in the filter,
    ///                         then all Discussions that match the filter criteria returned. Setting the limitRecursionDepth
    ///                         attribute has no effect.</param>
    /// <returns>An array of discussions that match the provided filter</returns>
    /// <exception cref="CollaborationException">Thrown on any error that occurs as a result of the query</exception>
    /// <exception cref="System.NullReferenceException">Thrown when project, discussionfilter or discussionType is null</exception>
    /// <exception cref="System.InvalidOperationException">Thrown when the Project has not been saved yet</exception>
    public IDiscussion[] QueryDiscussions(IProject project, IDiscussionFilter discussionfilter)
    {
      try
      {
        com.dalrilia.remote.prc.collaboration.project.IXPProject projectNative = project == null ? null : (com.dalrilia.remote.prc.collaboration.project.IXPProject)((ProjectWrapper)project).getUnderlyingObject();
      
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionFilter discussionfilterNative = discussionfilter == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionFilter)((DiscussionFilterWrapper)discussionfilter).getUnderlyingObject();
      
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion[] result = wrappedInterface.queryDiscussions(projectNative, discussionfilterNative);
        IDiscussion[] retVal = new IDiscussion[result.Length];
        for (int i = 0; i < result.Length; i++){
          retVal[i] = result[i] == null ? null : new DiscussionWrapper(result[i]);
        }
        return retVal;
      }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Removes the given Discussion from the Server. All Messages associated with
    /// this Discussion will also be removed.
    /// </summary>
    /// <param name="discussion">the Discussion to remove</param>
    /// <exception cref="System.NullReferenceException">Thrown when the Discussion is null</exception>
    /// <exception cref="System.ArgumentException">Thrown when the Discussion has an invalid object id</exception>
    /// <exception cref="CollaborationException">Thrown when another exception is thrown as a result of this operation</exception>
    public void RemoveDiscussion(IDiscussion discussion)
    {
      try
      {
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion discussionNative = discussion == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion)((DiscussionWrapper)discussion).getUnderlyingObject();
        wrappedInterface.removeDiscussion(discussionNative);
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Subscribes a user to a given Discussion. Each user can be subscribed once—subscribing the same user more than once has no additional effect.
    /// </summary>
    /// <param name="discussion">the Discussion in which the users will be subscribed</param>
    /// <param name="userIDs">the IDs of the Users to subscribe to the Discussion</param>
    /// <exception cref="System.ArgumentException">Thrown when the Discussion has an invalid object id</exception>
    /// <exception cref="System.InvalidOperationException">Thrown when the Discussion has not been saved to the server yet</exception>
    /// <exception cref="System.NullReferenceException">Thrown when any arguments are null</exception>
    /// <exception cref="CollaborationException">Thrown when another exception is thrown as a result of this operation</exception>
    /// <exception cref="MultipleObjectException">Thrown when an exception occurs when trying to subscribe one or more users. All exceptions
    /// thrown have the type derived from CollaborationException. The userIDs for the exceptions
    /// thrown can be obtained with a call to getIDS on MultipleObjectException</exception>
    public void SubscribeUsers(IDiscussion discussion, int[] userIDs)
    {
      try
      {
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion discussionNative = discussion == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion)((DiscussionWrapper)discussion).getUnderlyingObject();
      
        // The caller's array is handed to the service as it is, with no copy, so duplicates and
        // empty arrays are left for the service to handle.
        int[] userIDsNative = userIDs;
        wrappedInterface.subscribeUsers(discussionNative, userIDsNative);
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException e){
        MultipleObjectException ex = new MultipleObjectException(e.GetMessage());
        int[] ids2 = e.getIds();
        for (int i = 0;i < ids2.Length;i++)
        {
          // The cause is looked up by user id, so every id returned by getIds must have a cause
          // registered under it.
          com.dalrilia.openfoundation.util.XPException causeEx = e.getCauseException(ids2[i]);
          Exception xException;
          // This follows the same mapping as the single-exception handlers. The checks run in
          // order, so a cause that matches more than one native type gets the first match, and any
          // type not listed becomes a plain CollaborationException.
          if (causeEx is com.dalrilia.openfoundation.util.XPIllegalStateException)
            xException = new System.InvalidOperationException(causeEx.GetMessage());
          else if (causeEx is com.dalrilia.openfoundation.util.XPNullPointerException)
            xException = new System.NullReferenceException(causeEx.GetMessage());
          else if (causeEx is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
            xException = new System.ArgumentException(causeEx.GetMessage());
          else if (causeEx is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
            xException = new NameAlreadyInUseException(causeEx.GetMessage());
          else if (causeEx is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
            xException = new PermissionDeniedException(causeEx.GetMessage());
          else
            xException = new CollaborationException(causeEx.GetMessage());
          ex.AddException(ids2[i], xException);
        }
        // This is thrown only after every failed id has been added, so the caller sees all the
        // failures together.
        throw ex;
      }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        // XPRemoteException is caught last; a failure that is also a multiple-object failure is
        // handled by the earlier handler when the types allow it.
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Gets an array of DiscussionMessages within a given project and that also match the given
    /// filter criteria. If there are no DiscussionMessages that match the filter criteria
    /// then an empty array will be returned.
    /// </summary>
    /// <param name="project">the Project of interest</param>
    /// <param name="filter">defines optional criteria used in the query, if no filter is
    ///                         specified then all DiscussionMessages within the given Project are returned.
    ///                         If one or more filters exist in the filter, then all DiscussionMessages
    ///                         that match the filter criteria returned.</param>
    /// <returns>An array of  DiscussionMessages</returns>
    /// <exception cref="CollaborationException">Thrown any other exception condition is occurs on the server (names wrap of underlying exception)</exception>
    public IDiscussionMessage[] QueryDiscussionMessages(IProject project, IDiscussionMessageFilter filter)
    {
      try
      {
        // This overload searches a whole project instead of a single discussion. Overload
        // resolution depends on the static type of the first argument, so a null literal passed
        // there is ambiguous and will not compile.
        com.dalrilia.remote.prc.collaboration.project.IXPProject projectNative = project == null ? null : (com.dalrilia.remote.prc.collaboration.project.IXPProject)((ProjectWrapper)project).getUnderlyingObject();
      
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter filterNative = filter == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter)((DiscussionMessageFilterWrapper)filter).getUnderlyingObject();
      
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessage[] result = wrappedInterface.queryDiscussionMessages(projectNative, filterNative);
        IDiscussionMessage[] retVal = new IDiscussionMessage[result.Length];
        for (int i = 0; i < result.Length; i++) {
          retVal[i] = result[i] == null ? null : new DiscussionMessageWrapper(result[i]);
        }
        return retVal;
      }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// Unsubscribes a user from a given Discussion.
    /// </summary>
    /// <param name="discussion">the Discussion from which the users will be unsubscribed</param>
    /// <param name="userIDs">the IDs of the Users to unsubscribe from the Discussion</param>
    /// <exception cref="System.ArgumentException">Thrown when the Discussion has an invalid object id</exception>
    /// <exception cref="System.InvalidOperationException">Thrown when the Discussion has not been saved to the server yet</exception>
    /// <exception cref="System.NullReferenceException">Thrown when any arguments are null</exception>
    /// <exception cref="CollaborationException">Thrown when another exception is thrown as a result of this operation</exception>
    public void UnsubscribeUsers(IDiscussion discussion, int[] userIDs)
    {
      try
      {
        com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion discussionNative = discussion == null ? null : (com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussion)((DiscussionWrapper)discussion).getUnderlyingObject();
      
        int[] userIDsNative = userIDs;
        wrappedInterface.unsubscribeUsers(discussionNative, userIDsNative);
      }
      catch(com.dalrilia.remote.prc.collaboration.XPCollaborationException e) {
        throw new CollaborationException(e.GetMessage());}
      catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
        throw new System.ArgumentException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPIllegalStateException e){
        throw new System.InvalidOperationException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
        throw new System.NullReferenceException(e.GetMessage()); }
      catch (com.dalrilia.openfoundation.extension.XPRemoteException e){
        throw new SoapException(e.GetMessage(), SoapException.ServerFaultCode); }
    }

    /// <summary>
    /// The text comes from the native object and does not describe this wrapper.
    /// </summary>
    public override String ToString() {return wrappedInterface.ToString(); }
  }

  /// <summary>
  /// This is a wrapper class for XPDiscussionMessageFilter
  /// </summary>
  internal class DiscussionMessageFilterWrapper : Dalrilia.Remote.PRC.Collaboration.Discussion.IDiscussionMessageFilter, Dalrilia.Remote.PRC.Collaboration.Query.IFilter
  {
    /// <summary>
    /// Native filter that every property reads and writes directly. No state is cached here, so a
    /// change through this wrapper is seen by anything else that holds the same native filter.
    /// </summary>
    com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter wrappedInterface;

    public DiscussionMessageFilterWrapper(com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionMessageFilter wrappedInterface)
    {
      this.wrappedInterface = wrappedInterface;
    }

    public Object getUnderlyingObject()
    {
      return wrappedInterface;
    }
    /// <summary>
    /// The maximum number of DiscussionMessages to return for a query. The default is no maximum.<br/>
    /// </summary>
    /// Used in method definitions:<p>
    ///  IXPDiscussionMessageFilter createDiscussionMessageFilter()<p>
    ///  IXPDiscussionMessageFilter.setMaximumResults(int maximumResults)<p>
    /// Legal value includes all values of the specified type, plus the strings "KVIEW_UNSPECIFIED"<p>
    public int MaximumResults
    {
      get
      {
        // The getter is not wrapped in a try block, so failures reach the caller untranslated.
        int retVal = wrappedInterface.getMaximumResults();
        return retVal;
      }
      set
      {
        try
        {
          int valueNative = value;
          // The service validates the value; an out-of-range value comes back as
          // ArgumentException.
          wrappedInterface.setMaximumResults(valueNative);
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
          throw new System.ArgumentException(e.GetMessage()); }
      }
    }

    /// <summary>
    /// The type of message status filtering to use.<br/>
    /// </summary>
    /// Used in method definitions:<p>
    ///  IXPDiscussionMessageFilter createDiscussionMessageFilter()<p>
    ///  void setMessageStatusType(XPDiscussionMessageStatusFilterType messageStatusType)<p>
    /// Legal value includes "coMESSAGE_STATUS_ALL", "coMESSAGE_STATUS_UNPUBLISHED", "coMESSAGE_STATUS_PUBLISHED"<p>
    public DiscussionMessageStatusFilterTypes MessageStatusType
    {
      get
      {
        com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType retVal = wrappedInterface.getMessageStatusType();
        // The enum value is whatever number the native type's getNativeObject returns, so the two
        // enums must stay numerically aligned.
        DiscussionMessageStatusFilterTypes retValNative = (DiscussionMessageStatusFilterTypes)retVal.getNativeObject();
        return retValNative;
      }
      set
      {
        try
        {
          // The enum is converted by its integer value, so DiscussionMessageStatusFilterTypes must
          // use the same numbers the native parse expects.
          com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType valueNative = com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageStatusFilterType.parse((int)value);
           wrappedInterface.setMessageStatusType(valueNative);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
          throw new System.NullReferenceException(e.GetMessage()); }
      }
    }

    /// <summary>
    /// The type of moderator filtering to use.<br/>
    /// </summary>
    /// Used in method definitions:<p>
    ///  IXPDiscussionMessageFilter createDiscussionMessageFilter()<p>
    ///  void setModeratorType(XPDiscussionMessageModeratorFilterType moderatorType)<p>
    /// Legal value includes "coMODERATOR_ALL", "coMODERATOR_YES", "coMODERATOR_NO"<p>
    public DiscussionMessageModeratorFilterTypes ModeratorType
    {
      get
      {
        com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType retVal = wrappedInterface.getModeratorType();
        DiscussionMessageModeratorFilterTypes retValNative = (DiscussionMessageModeratorFilterTypes)retVal.getNativeObject();
        return retValNative;
      }
      set
      {
        try
        {
          // The enum is converted by its integer value, as with MessageStatusType, so the numbers
          // in both enums must match.
          com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType valueNative = com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageModeratorFilterType.parse((int)value);
           wrappedInterface.setModeratorType(valueNative);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
          throw new System.NullReferenceException(e.GetMessage()); }
      }
    }

    /// <summary>
    /// The set of IXPDiscussionMessageQueryOrders to use to specify sorting of DiscussionMessages.<br/>
    /// </summary>
    /// Used in method definitions:<p>
    ///  IXPDiscussionMessageFilter createDiscussionMessageFilter()<p>
    ///  void setQueryOrders(XPDiscussionMessageQueryOrder[] queryOrders)<p>
    /// Legal value includes all values for XPDiscussionMessageQueryOrder, but also includes null values<p>
    public DiscussionMessageQueryOrder[] QueryOrders
    {
      get
      {
        com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder[] queryOrdersNative = wrappedInterface.getQueryOrders();
        // Each native order is rebuilt as a new wrapper, so changing a returned order does not
        // change the filter unless the array is assigned back.
        DiscussionMessageQueryOrder[] queryOrders = new DiscussionMessageQueryOrder[queryOrdersNative.Length];
        for (int i = 0;i<queryOrdersNative.Length;i++){
          // A null native entry is passed to CreateNativeQueryOrder, which reads from it and
          // throws NullReferenceException outside any translation.
          queryOrders[i] = DiscussionMessageQueryOrder.CreateNativeQueryOrder(queryOrdersNative[i]);
        }
        return queryOrders;
      }
      set
      {
        try
        {
          // A null array throws NullReferenceException on value.Length before the service is
          // called.
          com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder[] queryOrdersNative = new com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder[value.Length];
          for (int i = 0;i<value.Length;i++){
            // A null element throws NullReferenceException here in managed code, before the
            // service is called.
            queryOrdersNative[i] = (com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder)value[i].GetUnderlyingObject();
          }
          wrappedInterface.setQueryOrders(queryOrdersNative);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e){
          throw new System.NullReferenceException(e.GetMessage()); }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e){
          throw new System.ArgumentException(e.GetMessage()); }
      }
    }

    /// <summary>
    /// denotes whether or not this Filter will restore the security of any collab objects it returns from the server
    /// </summary>
    /// Used in method definitions:<p>
    ///  IXPDiscussionMessageFilter createDiscussionMessageFilter()<p>
    ///  void setRestoreSecurity(boolean restoreSecurity)<p>
    /// Legal value includes true, false<p>
    public bool RestoreSecurity
    {
      get
      {
        bool retVal = wrappedInterface.isRestoreSecurity();
        return retVal;
      }
      set
      {
        // No translation is done here; the value is passed straight through.
        bool valueNative = value;
        wrappedInterface.setRestoreSecurity(valueNative);
      }
    }

    public override String ToString() {return wrappedInterface.ToString(); }
  }

}
