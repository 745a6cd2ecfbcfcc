/*
 * Client-side adapter that carries out the discussion procedures of a remote collaboration service
 * over SOAP by forwarding each call to a generated proxy whose URL comes from the constructor.
 * Each public method runs the same sequence. It gets an instrumentation object, converts any
 * XP-typed argument to its proxy type with DTOConverter, reports the call start, invokes the
 * proxy, converts the result back, reports completion and returns. A SoapException is translated
 * by its fault code into a typed XP exception, a backend container fault into
 * XPUndeclaredBackEndException, and anything else into XPTransportException; instrumentation is
 * told which kind occurred before the throw. The only state the methods share is the proxy, and no
 * call order is needed beyond construction.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion {

  using System;
  using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;

  /// <summary>
  /// Implements the procedures interface by delegation, so callers deal in XP data types and in the
  /// XP exception types the catch clauses raise rather than in proxy types and SoapException.
  /// </summary>
  public class CollaborationDiscussionAPIStubAdapter : IXPCollaborationDiscussionProcedures {

    /// <summary>
    /// Single proxy instance used by every method. Its Url is assigned only in the constructor in
    /// this class, so each adapter talks to one endpoint for its whole lifetime.
    /// </summary>
    private CollaborationDiscussionAPI _stub;
    /// <summary>
    /// Keeps the Uri exactly as passed in. The proxy works from the string form set in the
    /// constructor, so reassigning this field alone would not redirect any call.
    /// </summary>
    private Uri _endPoint;

    /// <summary>
    /// A null endpointURL fails with NullReferenceException at the ToString call. By then _endPoint
    /// and _stub have already been assigned, but the exception leaves the constructor, so no
    /// adapter object reaches the caller.
    /// </summary>
    public CollaborationDiscussionAPIStubAdapter(Uri endpointURL) {
      _endPoint = endpointURL;
      _stub = new CollaborationDiscussionAPI();
      // The proxy takes its target address as a string, so the Uri is turned into text once here;
      // every later request from any method goes to this address.
      _stub.Url = endpointURL.ToString();
    }

    /// <summary>
    /// Fetches one discussion by ID. The token and ID pass through unconverted, and the proxy's
    /// Discussion is mapped to XPDiscussion. This method maps the collaboration, authorization and
    /// illegal-argument fault codes but not the null-pointer code, so a fault with code
    /// "Server.NullPointerException" reaching this method ends up as XPTransportException.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion getDiscussion(System.String loginToken, System.Int32 discussionID) {
      // Looked up on each call rather than kept in a field. Every method passes this same
      // namespace string, and the method name given to each callback is what tells the calls
      // apart.
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      // Everything up to the return sits inside the try, so an exception thrown by the
      // instrumentation, the proxy or the converter is handled by one of the two catch clauses
      // below.
      try {
        // Plain local copies; the proxy receives exactly the caller's values.
        System.String __loginToken = loginToken;
        System.Int32 __discussionID = discussionID;
        // Takes parallel arrays of argument names and values in the same order as the parameters.
        // It runs before the proxy call, so the start of a call is reported even when the call
        // then fails.
        instr.onBeforeRemoteMethodCall("getDiscussion", new System.String[] {"loginToken","discussionID",}, new System.Object[] {loginToken,discussionID,});
        // Synchronous SOAP request. A fault returned by the server surfaces here as SoapException
        // and selects the first catch clause; other failures, such as a connection error, go to
        // the general clause.
        Discussion __retVal = _stub.getDiscussion(__loginToken,__discussionID);
        // Conversion happens before onAfterRemoteMethodCall. If DTOConverter throws, completion is
        // never reported and the general catch reports a transport exception instead.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion __convertedRetVal = DTOConverter.discussionToXPDiscussion(__retVal);
        // false marks a method with a return value. The raw proxy Discussion is handed over, not
        // the converted XPDiscussion the caller receives.
        instr.onAfterRemoteMethodCall("getDiscussion", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        // This clause precedes the System.Exception clause, as C# requires for the more derived
        // type. An exception thrown from inside this clause, including every typed exception
        // below, leaves the method directly and is not caught again by the general clause that
        // follows.
        System.String soapFaultString = this.extractFaultString(soapFault);
        // Code is an XmlQualifiedName and Name is its local part, without namespace. The Equals
        // checks below are exact and case-sensitive: "Server.AuthorizationException" picks the
        // authorization branch, while "server.authorizationexception" falls through to the final
        // XPTransportException.
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          // The cleaned server text becomes the only message. Neither the SoapException nor the
          // server's stack trace is attached to the new exception.
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          // Reported as declared before it is thrown, so the instrumentation records it even if
          // the caller later catches and ignores it.
          instr.onRemoteMethodCallDeclaredException("getDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Authorization failures get their own type so callers can tell a refused token or
        // permission apart from other collaboration errors without parsing text.
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // A code is compared only until one branch matches and throws; since the codes are
        // distinct strings, the order of these branches does not change which exception results.
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          // A fault marked by the server as an undeclared backend failure gets its own type and
          // goes through the undeclared callback, not the declared one, even though the local
          // variable carries the same name as in the declared branches.
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("getDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("getDiscussion", soapFault);
        // Any code not matched above, such as a bare SOAP "Client" or "Server" code, ends here.
        // Example: code "Server.Foo" with text "bad" gives the message "Unexpected fault was
        // returned by the server (faultcode: Server.Foo, faultstring: bad)." The SoapException
        // itself goes to the instrumentation only.
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        // Catches any exception from the try block that is not a SoapException, for example a
        // network error in the proxy, a conversion error in DTOConverter or an exception from an
        // instrumentation callback. The original exception goes to the instrumentation.
        instr.onRemoteMethodCallTransportException("getDiscussion", exception);
        // Only Message survives. The original type, inner exceptions and stack trace are not
        // passed to XPTransportException, so callers cannot distinguish a timeout from a
        // conversion error by type.
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //getDiscussion

    /// <summary>
    /// Fetches a single discussion message by its own ID and converts it with the single-message
    /// converter. The fault mapping is the same as in getDiscussion, so a null-pointer fault code
    /// here also becomes XPTransportException.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage getDiscussionMessage(System.String loginToken, System.Int32 discussionMessageID) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __discussionMessageID = discussionMessageID;
        // The second name is "discussionMessageID", matching this method's parameter, so
        // instrumentation output names the argument correctly.
        instr.onBeforeRemoteMethodCall("getDiscussionMessage", new System.String[] {"loginToken","discussionMessageID",}, new System.Object[] {loginToken,discussionMessageID,});
        // The ID is a message ID, not a discussion ID; the server decides what happens when it
        // matches no message, and any such fault is mapped below.
        DiscussionMessage __retVal = _stub.getDiscussionMessage(__loginToken,__discussionMessageID);
        // Converted with the same DTOConverter method used by storeDiscussionMessage and
        // createDiscussionReplyMessage, so a change there affects all three results.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage __convertedRetVal = DTOConverter.discussionMessageToXPDiscussionMessage(__retVal);
        instr.onAfterRemoteMethodCall("getDiscussionMessage", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        // The fault text is cleaned once and reused by whichever branch throws, including the
        // message of the final XPTransportException.
        System.String soapFaultString = this.extractFaultString(soapFault);
        // If reading the fault code or cleaning the text throws, that exception leaves the method
        // unwrapped, because the general catch does not cover code inside this clause.
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("getDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("getDiscussionMessage", soapFault);
        // Same fallback as in the other methods: the code and cleaned text are embedded in the
        // message so the unmapped fault stays readable to callers.
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        // Reports the original exception before wrapping, so the instrumentation sees the real
        // type that the caller will not.
        instr.onRemoteMethodCallTransportException("getDiscussionMessage", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //getDiscussionMessage

    /// <summary>
    /// Returns the messages under a parent message as an array. The whole array is converted by one
    /// DTOConverter call, so the handling of a null or empty proxy array is decided by that
    /// converter.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] getDiscussionMessages(System.String loginToken, System.Int32 parentDiscussionMessageID) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __parentDiscussionMessageID = parentDiscussionMessageID;
        // The parameter here is a parent message ID, and the instrumentation records it under that
        // name.
        instr.onBeforeRemoteMethodCall("getDiscussionMessages", new System.String[] {"loginToken","parentDiscussionMessageID",}, new System.Object[] {loginToken,parentDiscussionMessageID,});
        DiscussionMessage[] __retVal = _stub.getDiscussionMessages(__loginToken,__parentDiscussionMessageID);
        // Array conversion runs inside the try, so a failure on any single element makes the whole
        // call fail with XPTransportException.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] __convertedRetVal = DTOConverter.discussionMessageArrayToXPDiscussionMessageArray(__retVal);
        // The raw proxy array, not the converted one, goes to the instrumentation.
        instr.onAfterRemoteMethodCall("getDiscussionMessages", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        // Same declared mapping as getDiscussionMessage; there is no null-pointer branch in this
        // method either.
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessages", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessages", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getDiscussionMessages", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("getDiscussionMessages", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("getDiscussionMessages", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("getDiscussionMessages", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //getDiscussionMessages

    /// <summary>
    /// Sends a discussion to be stored and returns the discussion the server sends back, converted
    /// to XPDiscussion. Besides the usual codes it maps null-pointer and name-already-in-use
    /// faults; it is the only method here that maps the name-already-in-use code.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion storeDiscussion(System.String loginToken, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion discussion) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        // The input is converted before onBeforeRemoteMethodCall. If this conversion throws, the
        // start of the call is never reported, but the general catch still reports a transport
        // exception.
        Discussion __discussion = DTOConverter.xpDiscussionToDiscussion(discussion);
        // Instrumentation receives the caller's XPDiscussion, not the converted proxy Discussion
        // that is actually sent.
        instr.onBeforeRemoteMethodCall("storeDiscussion", new System.String[] {"loginToken","discussion",}, new System.Object[] {loginToken,discussion,});
        // The proxy is given the converted object; the caller's XPDiscussion is not updated, and
        // only the returned value reflects the stored state.
        Discussion __retVal = _stub.storeDiscussion(__loginToken,__discussion);
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion __convertedRetVal = DTOConverter.discussionToXPDiscussion(__retVal);
        instr.onAfterRemoteMethodCall("storeDiscussion", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // A name clash reported by the server becomes XPNameAlreadyInUseException, letting a
        // caller react to it apart from general collaboration errors; in storeDiscussionMessage
        // this code would fall through to XPTransportException.
        if ("Server.NameAlreadyInUseException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // The server's null-pointer fault is surfaced as its own XP type. Example: a fault with
        // code "Server.NullPointerException" and text "name is null" throws
        // XPNullPointerException("name is null").
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          // Undeclared backend faults are checked after all declared codes, but since codes are
          // distinct the order only matters for reading.
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("storeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("storeDiscussion", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("storeDiscussion", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //storeDiscussion

    /// <summary>
    /// Stores a discussion message and returns the server's copy converted back. Its mapping has no
    /// name-clash branch, unlike storeDiscussion.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage storeDiscussionMessage(System.String loginToken, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage discussionMessage) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        // Converted before the start is reported, with the same consequence as in storeDiscussion:
        // a conversion failure is reported only as a transport exception.
        DiscussionMessage __discussionMessage = DTOConverter.xpDiscussionMessageToDiscussionMessage(discussionMessage);
        // The caller's XPDiscussionMessage is passed to the instrumentation, not the proxy
        // DiscussionMessage.
        instr.onBeforeRemoteMethodCall("storeDiscussionMessage", new System.String[] {"loginToken","discussionMessage",}, new System.Object[] {loginToken,discussionMessage,});
        // The returned message comes from the server, so fields it fills in are visible only
        // through the return value, not on the argument.
        DiscussionMessage __retVal = _stub.storeDiscussionMessage(__loginToken,__discussionMessage);
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage __convertedRetVal = DTOConverter.discussionMessageToXPDiscussionMessage(__retVal);
        instr.onAfterRemoteMethodCall("storeDiscussionMessage", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Here the null-pointer branch comes before illegal-argument; the order differs between
        // methods but cannot change the result for a given code.
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("storeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("storeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("storeDiscussionMessage", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("storeDiscussionMessage", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //storeDiscussionMessage

    /// <summary>
    /// Creates a reply under parentMessageID from a subject and body. All four arguments are simple
    /// values sent unconverted, so the only conversion is of the new message on return.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage createDiscussionReplyMessage(System.String loginToken, System.Int32 parentMessageID, System.String subject, System.String body) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __parentMessageID = parentMessageID;
        System.String __subject = subject;
        System.String __body = body;
        // Four names and four values in matching positions; a reordering in one array without the
        // other would mislabel the arguments in the instrumentation.
        instr.onBeforeRemoteMethodCall("createDiscussionReplyMessage", new System.String[] {"loginToken","parentMessageID","subject","body",}, new System.Object[] {loginToken,parentMessageID,subject,body,});
        // The subject and body strings are passed as given, including null; any check on them
        // happens on the server and comes back as one of the faults mapped below.
        DiscussionMessage __retVal = _stub.createDiscussionReplyMessage(__loginToken,__parentMessageID,__subject,__body);
        // The reply built by the server is converted with the single-message converter.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage __convertedRetVal = DTOConverter.discussionMessageToXPDiscussionMessage(__retVal);
        instr.onAfterRemoteMethodCall("createDiscussionReplyMessage", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("createDiscussionReplyMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("createDiscussionReplyMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("createDiscussionReplyMessage", __declaredEx);
          throw __declaredEx;
        }
        // The null-pointer branch is checked after illegal-argument here, the reverse of
        // storeDiscussionMessage, with no effect on the outcome.
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("createDiscussionReplyMessage", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("createDiscussionReplyMessage", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("createDiscussionReplyMessage", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("createDiscussionReplyMessage", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //createDiscussionReplyMessage

    /// <summary>
    /// Deletes a discussion by ID. It returns nothing, so there is no output conversion; a
    /// successful return means the proxy call completed without throwing.
    /// </summary>
    public void removeDiscussion(System.String loginToken, System.Int32 discussionID) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __discussionID = discussionID;
        instr.onBeforeRemoteMethodCall("removeDiscussion", new System.String[] {"loginToken","discussionID",}, new System.Object[] {loginToken,discussionID,});
        // Nothing is returned by the proxy, so there is nothing to convert or hand on.
        _stub.removeDiscussion(__loginToken,__discussionID);
        // true flags a void method and is paired with null in place of a result; the value methods
        // pass false and the raw result.
        instr.onAfterRemoteMethodCall("removeDiscussion", true, null);
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("removeDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("removeDiscussion", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("removeDiscussion", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //removeDiscussion

    /// <summary>
    /// Deletes one discussion message by ID, with the same flow and fault mapping as
    /// removeDiscussion.
    /// </summary>
    public void removeDiscussionMessage(System.String loginToken, System.Int32 discussionMessageID) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __discussionMessageID = discussionMessageID;
        instr.onBeforeRemoteMethodCall("removeDiscussionMessage", new System.String[] {"loginToken","discussionMessageID",}, new System.Object[] {loginToken,discussionMessageID,});
        _stub.removeDiscussionMessage(__loginToken,__discussionMessageID);
        // Reached only when the proxy call returned normally; if it threw, completion is not
        // reported and one of the exception callbacks runs instead.
        instr.onAfterRemoteMethodCall("removeDiscussionMessage", true, null);
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("removeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("removeDiscussionMessage", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("removeDiscussionMessage", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("removeDiscussionMessage", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //removeDiscussionMessage

    /// <summary>
    /// Lists the discussions in a project that match a filter. The filter is converted to the
    /// proxy's DiscussionFilter first and the result array is converted back with the discussion
    /// array converter.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion[] queryDiscussions(System.String loginToken, System.Int32 projectID, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionFilter discussionFilter) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __projectID = projectID;
        // The filter is the only argument that needs conversion; the project ID and token pass
        // through unchanged.
        DiscussionFilter __discussionFilter = DTOConverter.xpDiscussionFilterToDiscussionFilter(discussionFilter);
        // The caller's XPDiscussionFilter, not the converted filter, is recorded as the third
        // argument value.
        instr.onBeforeRemoteMethodCall("queryDiscussions", new System.String[] {"loginToken","projectID","discussionFilter",}, new System.Object[] {loginToken,projectID,discussionFilter,});
        Discussion[] __retVal = _stub.queryDiscussions(__loginToken,__projectID,__discussionFilter);
        // Same array conversion path as the message queries use for their results, but with the
        // discussion converter.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion[] __convertedRetVal = DTOConverter.discussionArrayToXPDiscussionArray(__retVal);
        instr.onAfterRemoteMethodCall("queryDiscussions", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussions", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussions", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussions", __declaredEx);
          throw __declaredEx;
        }
        // Queries map the null-pointer code, so a missing filter reported by the server surfaces
        // as XPNullPointerException rather than as a transport error.
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussions", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("queryDiscussions", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("queryDiscussions", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("queryDiscussions", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //queryDiscussions

    /// <summary>
    /// Lists discussion messages across a whole project that match a message filter, converting the
    /// filter on the way in and the message array on the way out.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] queryDiscussionMessagesInProject(System.String loginToken, System.Int32 projectID, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter discussionMessageFilter) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __projectID = projectID;
        // Uses the same filter converter as queryDiscussionMessagesInDiscussion; the two methods
        // differ only in whether the ID scopes a project or a discussion.
        DiscussionMessageFilter __discussionMessageFilter = DTOConverter.xpDiscussionMessageFilterToDiscussionMessageFilter(discussionMessageFilter);
        instr.onBeforeRemoteMethodCall("queryDiscussionMessagesInProject", new System.String[] {"loginToken","projectID","discussionMessageFilter",}, new System.Object[] {loginToken,projectID,discussionMessageFilter,});
        DiscussionMessage[] __retVal = _stub.queryDiscussionMessagesInProject(__loginToken,__projectID,__discussionMessageFilter);
        // Converted with the same array converter as getDiscussionMessages.
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] __convertedRetVal = DTOConverter.discussionMessageArrayToXPDiscussionMessageArray(__retVal);
        // The instrumentation gets the proxy array before conversion, so its view of the result
        // matches what the server sent.
        instr.onAfterRemoteMethodCall("queryDiscussionMessagesInProject", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInProject", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInProject", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInProject", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInProject", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("queryDiscussionMessagesInProject", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("queryDiscussionMessagesInProject", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("queryDiscussionMessagesInProject", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //queryDiscussionMessagesInProject

    /// <summary>
    /// Lists the messages of one discussion that match a message filter. Its flow and fault mapping
    /// match queryDiscussionMessagesInProject, with a discussion ID in place of the project ID.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] queryDiscussionMessagesInDiscussion(System.String loginToken, System.Int32 discussionID, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessageFilter discussionMessageFilter) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __discussionID = discussionID;
        // Converted before the start is reported, so a conversion failure is seen only as a
        // transport exception.
        DiscussionMessageFilter __discussionMessageFilter = DTOConverter.xpDiscussionMessageFilterToDiscussionMessageFilter(discussionMessageFilter);
        instr.onBeforeRemoteMethodCall("queryDiscussionMessagesInDiscussion", new System.String[] {"loginToken","discussionID","discussionMessageFilter",}, new System.Object[] {loginToken,discussionID,discussionMessageFilter,});
        // The same converted filter type as the project-wide query, sent with a discussion ID
        // instead.
        DiscussionMessage[] __retVal = _stub.queryDiscussionMessagesInDiscussion(__loginToken,__discussionID,__discussionMessageFilter);
        com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussionMessage[] __convertedRetVal = DTOConverter.discussionMessageArrayToXPDiscussionMessageArray(__retVal);
        instr.onAfterRemoteMethodCall("queryDiscussionMessagesInDiscussion", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInDiscussion", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.NullPointerException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("queryDiscussionMessagesInDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("queryDiscussionMessagesInDiscussion", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("queryDiscussionMessagesInDiscussion", soapFault);
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("queryDiscussionMessagesInDiscussion", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //queryDiscussionMessagesInDiscussion

    /// <summary>
    /// Returns the object references of a discussion, converted with the object reference array
    /// converter. It checks the illegal-argument code first and has no null-pointer branch.
    /// </summary>
    public com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] getObjectReferences(System.String loginToken, System.Int32 discussionID) {
      com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instr = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion");
      try {
        System.String __loginToken = loginToken;
        System.Int32 __discussionID = discussionID;
        instr.onBeforeRemoteMethodCall("getObjectReferences", new System.String[] {"loginToken","discussionID",}, new System.Object[] {loginToken,discussionID,});
        // The result is an array of proxy ObjectReference values, handed raw to the
        // instrumentation below.
        ObjectReference[] __retVal = _stub.getObjectReferences(__loginToken,__discussionID);
        // Array conversion failure on any element fails the whole call with XPTransportException.
        com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] __convertedRetVal = DTOConverter.objectReferenceArrayToXPObjectReferenceArray(__retVal);
        instr.onAfterRemoteMethodCall("getObjectReferences", false, __retVal);
        return __convertedRetVal;
      } catch (System.Web.Services.Protocols.SoapException soapFault) {
        System.String soapFaultString = this.extractFaultString(soapFault);
        System.String soapFaultCode = soapFault.Code.Name;
        // Declared exceptions
        if ("Server.IllegalArgumentException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getObjectReferences", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.CollaborationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getObjectReferences", __declaredEx);
          throw __declaredEx;
        }
        if ("Server.AuthorizationException".Equals(soapFaultCode)) {
          com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException __declaredEx = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(soapFaultString);
          instr.onRemoteMethodCallDeclaredException("getObjectReferences", __declaredEx);
          throw __declaredEx;
        }
        // Container fault
        if ("Server.UndeclaredBackEndException".Equals(soapFaultCode)) {
          com.dalrilia.remote.rat.XPUndeclaredBackEndException __declaredEx = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(soapFaultString);
          instr.onRemoteMethodCallUndeclaredException("getObjectReferences", __declaredEx);
          throw __declaredEx;
        }
        // Undeclared faults
        instr.onRemoteMethodCallTransportException("getObjectReferences", soapFault);
        // As elsewhere, unmapped codes including the null-pointer code end up here with code and
        // text in the message.
        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + soapFaultCode + ", faultstring: " + soapFaultString + ").");
      } catch (System.Exception exception) {
        instr.onRemoteMethodCallTransportException("getObjectReferences", exception);
        throw new com.dalrilia.remote.rat.XPTransportException(exception.Message);
      }
    } //getObjectReferences

    /// <summary>
    /// Turns the message of a SOAP fault into the plain fault text that goes into the typed
    /// exceptions. Two things are removed, in this order. First, the exception type prefix is
    /// dropped, but only when the message starts with it. Second, everything from the first line
    /// that starts a server stack frame is dropped. For example,
    /// "System.Web.Services.Protocols.SoapException: Discussion not found\n   at
    /// com.dalrilia.remote.X.y()" becomes "Discussion not found". A message with neither part is
    /// returned unchanged, and an empty message gives an empty result.
    /// </summary>
    private System.String extractFaultString(System.Web.Services.Protocols.SoapException fault) {
      // Works only on the exception's Message; the fault's Code and Detail are not consulted here.
      System.String exceptionMessage = fault.Message;
      System.String extracted = exceptionMessage;
      // The prefix includes the colon and following space, so cutting it leaves the real text
      // starting at its first character.
      System.String leading = "System.Web.Services.Protocols.SoapException: ";
      // String.IndexOf with a string argument uses culture-sensitive comparison by default.
      int leadingIndex = exceptionMessage.IndexOf(leading);
      // Only a match at index 0 counts. Example: "Error:
      // System.Web.Services.Protocols.SoapException: x" gives index 7 and is kept whole.
      if (leadingIndex == 0)
        extracted = exceptionMessage.Substring(leading.Length);
      // The marker is a newline, three spaces, "at " and this package prefix, so frames from other
      // packages do not match. A message using "\r\n" keeps a trailing "\r": "Not found\r\n   at
      // com.dalrilia.remote.A.b()" becomes "Not found\r".
      System.String trailing = "\n   at com.dalrilia.remote.";
      // Searched in the already shortened text, so the index refers to that text, not to the
      // original message.
      int trailingIndex = extracted.IndexOf(trailing);
      if (trailingIndex != -1)
        extracted = extracted.Substring(0, trailingIndex);
      // When neither step matched, this is the original message.
      return extracted;
    }

  }
}
