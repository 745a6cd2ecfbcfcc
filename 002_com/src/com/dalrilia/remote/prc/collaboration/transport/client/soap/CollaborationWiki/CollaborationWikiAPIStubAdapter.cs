/*
 * Exposes the wiki operations of a remote collaboration service by forwarding them to a generated
 * SOAP stub. Those operations are creating, storing, deleting and reading wiki pages, reading a
 * page's object references and annotations, and adding annotations. Every public method runs the
 * same sequence: copy the arguments (converting an XPWikiPage into the stub's WikiPage where one
 * is passed), report the call to an instrumentation object, call the stub, convert any result back
 * into XP types through DTOConverter, report the result and return it. SOAP faults are trimmed by
 * extractFaultString and mapped by fault code onto typed XP exceptions, and any other failure is
 * reported and rethrown as XPTransportException. The only state is the stub and the endpoint, both
 * set once in the constructor.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki
{
 /// <summary>
 /// Implements IXPCollaborationWikiProcedures by mapping each interface method onto the stub method
 /// of the same name, passing the arguments in the same order.
 /// </summary>
 public class CollaborationWikiAPIStubAdapter : IXPCollaborationWikiProcedures
    {
        /// <summary>
        /// Generated SOAP proxy that works in wire types (WikiPage, ObjectReference, Annotation);
        /// callers of this class get XP types instead, because every non-void result is converted
        /// before it is returned.
        /// </summary>
        private CollaborationWikiAPI _stub;
    	private System.Uri _endPoint;
        
        /// <summary>
        /// The endpoint is fixed for the adapter's lifetime, because the stub's Url is set here and
        /// nowhere else in the class.
        /// </summary>
        public CollaborationWikiAPIStubAdapter(System.Uri endpointURL)
    	{
    		_endPoint = endpointURL;			
    		// Each adapter builds its own stub, so two adapters created with different endpoints
    		// do not share a Url.
    		_stub = new CollaborationWikiAPI();
		// Url takes the string form of the Uri. A null endpointURL fails here with a
		// NullReferenceException, before any remote call is attempted.
		_stub.Url = endpointURL.ToString();
    	}

    	/// <summary>
    	/// Sends loginToken, projectID and pageName to the stub's createWikiPage and returns the
    	/// server's page converted to XPWikiPage. The seven methods below repeat this method's body
    	/// with other names and types, so the comments inside it explain the shared steps once.
    	/// </summary>
    	public XPWikiPage createWikiPage( string loginToken,
			                               int projectID,
			                               string pageName) 
		{
			// The instrumentation is looked up on every call, keyed by this adapter's namespace
			// string. It is obtained before the try so that both catch clauses can report to it.
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			// The param* copies are the exact values handed to the stub. For plain strings and
    			// ints they are the arguments themselves; storeWikiPage is the only method that
    			// converts an argument at this point.
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    string paramPageName = pageName;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "pageName"};
    			// paramNames0 and paramValues0 are parallel arrays, so entry 0 of one describes
    			// entry 0 of the other. Adding or reordering a parameter means editing both in
    			// step. The ints are boxed into the object array.
    			object[] paramValues0 = {loginToken, projectID, pageName};
    			// The before-hook runs ahead of the remote call, so the call is reported even when
    			// the stub then faults or the connection fails.
    			instrumentation.onBeforeRemoteMethodCall("createWikiPage", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			WikiPage _returnValue0 = _stub.createWikiPage(paramLoginToken, paramProjectID, paramPageName);
				// Conversion runs before the after-hook, so if DTOConverter throws, the after-hook
				// is skipped and the general catch reports and rethrows the failure as
				// XPTransportException. The after-hook is given the raw WikiPage from the stub,
				// not the converted XPWikiPage that is returned.
				XPWikiPage _returnValue1 = DTOConverter.wikiPageToXPWikiPage(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("createWikiPage", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	// SOAP faults land in this clause first. Anything thrown from inside it, including
    		 	// the typed exceptions below, goes straight to the caller, because a catch clause
    		 	// never sees exceptions thrown by a sibling clause of the same try.
    		 	string faultString = extractFaultString(fault);
          		// Code.Name is the local name of the fault code's qualified name. The cases below
          		// compare it against strings of the form Server.ExceptionName.
          		string faultCode = fault.Code.Name;
          		// string.IsInterned returns the pooled instance when an equal string is interned,
          		// and null otherwise. The case labels are literals and therefore interned, so a
          		// matching code reaches its case. An unknown code yields either null or a string
          		// equal to no label, and both fall to default.
          		switch(string.IsInterned(faultCode)) {
          			// Each declared fault becomes an XP exception that carries only the trimmed
          			// fault string; neither the fault code nor the SoapException itself is
          			// attached to it.
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("createWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("createWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("createWikiPage", exception);
		    				throw exception;
          				}
          			// This code goes to the undeclared-exception hook rather than the declared
          			// one, yet it is still thrown to the caller as a typed exception.
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("createWikiPage", exception);
		    				throw exception;
          				}
          			// Any other code falls here, including one that is mapped only in another
          			// method, and is treated as a transport failure. The message keeps both parts,
          			// for example "faultcode: Server.Foo, faultstring: Page exists".
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("createWikiPage", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			// Non-SOAP failures end here, for example connection errors or exceptions from
        			// DTOConverter or from the hooks inside the try. The hook receives the
        			// original exception, while the new XPTransportException keeps only its
        			// Message.
        			instrumentation.onRemoteMethodCallTransportException("createWikiPage", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Sends wikiPage to the stub's storeWikiPage and returns the page the server sends back,
    	/// converted to XPWikiPage. The result is built from the response, not from the argument.
    	/// </summary>
    	public XPWikiPage storeWikiPage( string loginToken,
			                              XPWikiPage wikiPage) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    				string paramLoginToken = loginToken;
			    	// In this method an argument is converted before the before-hook runs. A
			    	// failure in xpWikiPageToWikiPage therefore skips onBeforeRemoteMethodCall and
			    	// is reported only through the transport-exception hook.
			    	WikiPage paramWikiPage = DTOConverter.xpWikiPageToWikiPage(wikiPage);

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "wikiPage"};
    			// The instrumentation is given the caller's XPWikiPage, not the converted WikiPage
    			// that is actually sent.
    			object[] paramValues0 = {loginToken, wikiPage};
    			instrumentation.onBeforeRemoteMethodCall("storeWikiPage", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			WikiPage _returnValue0 = _stub.storeWikiPage(paramLoginToken, paramWikiPage);
				// Uses the same wikiPageToXPWikiPage conversion as createWikiPage and getWikiPage,
				// so all three return pages in one form.
				XPWikiPage _returnValue1 = DTOConverter.wikiPageToXPWikiPage(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("storeWikiPage", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("storeWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("storeWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("storeWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("storeWikiPage", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("storeWikiPage", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("storeWikiPage", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Void call with no result to convert, so success only means the stub returned without a
    	/// fault or exception.
    	/// </summary>
    	public void deleteWikiPage( string loginToken,
			                         int projectID,
			                         int wikiPageID) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    int paramWikiPageID = wikiPageID;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "wikiPageID"};
    			object[] paramValues0 = {loginToken, projectID, wikiPageID};
    			// For the two void methods, this one and addAnnotation, the after-hook below
    			// receives true and a null value. The value-returning methods pass false and the
    			// raw stub result instead.
    			instrumentation.onBeforeRemoteMethodCall("deleteWikiPage", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			_stub.deleteWikiPage(paramLoginToken, paramProjectID, paramWikiPageID);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("deleteWikiPage", true,  null);
		   		/* END INSTRUMENT */
    			return;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	// Fault handling matches createWikiPage's, with only the method name given to the
    		 	// hooks changed; a code missing from this switch becomes XPTransportException.
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("deleteWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("deleteWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("deleteWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("deleteWikiPage", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("deleteWikiPage", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			// Callers catching XPTransportException see connection failures and
        			// unrecognized fault codes alike, since both paths throw that type.
        			instrumentation.onRemoteMethodCallTransportException("deleteWikiPage", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Returns the pages of projectID as the server lists them; the order and content of the
    	/// array come from the response.
    	/// </summary>
    	public XPWikiPage[] getAllWikiPages( string loginToken,
			                                  int projectID) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID"};
    			object[] paramValues0 = {loginToken, projectID};
    			instrumentation.onBeforeRemoteMethodCall("getAllWikiPages", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			WikiPage[] _returnValue0 = _stub.getAllWikiPages(paramLoginToken, paramProjectID);
				// The whole array is converted in one DTOConverter call; what an empty or null
				// response becomes is decided there.
				XPWikiPage[] _returnValue1 = DTOConverter.wikiPageArrayToXPWikiPageArray(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("getAllWikiPages", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAllWikiPages", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAllWikiPages", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAllWikiPages", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("getAllWikiPages", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("getAllWikiPages", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("getAllWikiPages", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Takes the same three arguments as deleteWikiPage, getObjectReferences and
    	/// getAnnotations, in the same order, and returns one converted page.
    	/// </summary>
    	public XPWikiPage getWikiPage( string loginToken,
			                            int projectID,
			                            int wikiPageID) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    int paramWikiPageID = wikiPageID;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "wikiPageID"};
    			object[] paramValues0 = {loginToken, projectID, wikiPageID};
    			instrumentation.onBeforeRemoteMethodCall("getWikiPage", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			WikiPage _returnValue0 = _stub.getWikiPage(paramLoginToken, paramProjectID, paramWikiPageID);
				// The single-page conversion used by createWikiPage and storeWikiPage, so a page
				// read here has the same form as one returned after a write.
				XPWikiPage _returnValue1 = DTOConverter.wikiPageToXPWikiPage(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("getWikiPage", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getWikiPage", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("getWikiPage", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("getWikiPage", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("getWikiPage", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Follows getWikiPage step for step and differs only in the stub method called and the
    	/// element type converted (ObjectReference to XPObjectReference).
    	/// </summary>
    	public XPObjectReference[] getObjectReferences( string loginToken,
			                                             int projectID,
			                                             int wikiPageID) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    int paramWikiPageID = wikiPageID;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "wikiPageID"};
    			object[] paramValues0 = {loginToken, projectID, wikiPageID};
    			instrumentation.onBeforeRemoteMethodCall("getObjectReferences", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			ObjectReference[] _returnValue0 = _stub.getObjectReferences(paramLoginToken, paramProjectID, paramWikiPageID);
				// The after-hook below gets the ObjectReference array, so instrumentation sees
				// wire objects while the caller gets XP objects.
				XPObjectReference[] _returnValue1 = DTOConverter.objectReferenceArrayToXPObjectReferenceArray(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("getObjectReferences", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("getObjectReferences", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("getObjectReferences", fault );
          					// The default branch builds its message from faultCode and
          					// faultString, so even an unrecognized fault keeps the server's text
          					// for the caller.
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("getObjectReferences", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Same shape as getObjectReferences, returning the page's annotations converted from
    	/// Annotation to XPAnnotation.
    	/// </summary>
    	public XPAnnotation[] getAnnotations( string loginToken,
			                                   int projectID,
			                                   int wikiPageID) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    int paramWikiPageID = wikiPageID;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "wikiPageID"};
    			object[] paramValues0 = {loginToken, projectID, wikiPageID};
    			instrumentation.onBeforeRemoteMethodCall("getAnnotations", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			Annotation[] _returnValue0 = _stub.getAnnotations(paramLoginToken, paramProjectID, paramWikiPageID);
				// An array conversion like the other listing calls; its handling of empty or null
				// input lives in DTOConverter.
				XPAnnotation[] _returnValue1 = DTOConverter.annotationArrayToXPAnnotationArray(_returnValue0);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("getAnnotations", false,  _returnValue0);
		   		/* END INSTRUMENT */
    			return _returnValue1;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("getAnnotations", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("getAnnotations", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("getAnnotations", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
    	/// <summary>
    	/// Void like deleteWikiPage, taking a fourth argument, content. It is the only method whose
    	/// fault switch has a fifth mapped code.
    	/// </summary>
    	public void addAnnotation( string loginToken,
			                        int projectID,
			                        int wikiPageID,
			                        string content) 
		{
			com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = com.dalrilia.remote.prc.collaboration.transport.client.instrumentation.XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki");
    		try {
    			string paramLoginToken = loginToken;
			    int paramProjectID = projectID;
			    int paramWikiPageID = wikiPageID;
			    // content is passed through unchanged and is not checked here. The server decides
			    // on null or empty values, and its objections come back as faults handled below.
			    string paramContent = content;

    			/* BEGIN INSTRUMENT */
    			string[] paramNames0 = {"loginToken", "projectID", "wikiPageID", "content"};
    			object[] paramValues0 = {loginToken, projectID, wikiPageID, content};
    			instrumentation.onBeforeRemoteMethodCall("addAnnotation", paramNames0, paramValues0);
    			
		    	/* END INSTRUMENT */
    			
    			_stub.addAnnotation(paramLoginToken, paramProjectID, paramWikiPageID, paramContent);

    			/* BEGIN INSTRUMENT */
    			instrumentation.onAfterRemoteMethodCall("addAnnotation", true,  null);
		   		/* END INSTRUMENT */
    			return;
    		}
    		 catch (System.Web.Services.Protocols.SoapException fault) {
    		 	string faultString = extractFaultString(fault);
          		string faultCode = fault.Code.Name;
          		switch(string.IsInterned(faultCode)) {
          			case "Server.IllegalArgumentException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", exception);
		    				throw exception;
          				}
          			case "Server.CollaborationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.XPCollaborationException exception = new com.dalrilia.remote.prc.collaboration.XPCollaborationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", exception);
		    				throw exception;
          				}
          			case "Server.AuthorizationException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", exception);
		    				throw exception;
          				}
          			case "Server.UndeclaredBackEndException":
          				{                 
		    				com.dalrilia.remote.rat.XPUndeclaredBackEndException exception = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
		    				instrumentation.onRemoteMethodCallUndeclaredException("addAnnotation", exception);
		    				throw exception;
          				}
          			// Only this method maps Server.NullPointerException to a typed exception
          			// reported as declared. In the other seven methods the same code falls to
          			// default and becomes XPTransportException.
          			case "Server.NullPointerException":
          				{                 
		    				com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException exception = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(faultString);
		    				instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", exception);
		    				throw exception;
          				}
          			default:
          				{
          					instrumentation.onRemoteMethodCallTransportException("addAnnotation", fault );
          					throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultString + ").");
          				}
          		}
 			} catch (System.Exception ex) {
        			instrumentation.onRemoteMethodCallTransportException("addAnnotation", ex);
        			throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
        		}        
		}

		
		/* 
				*  NOTE: The .NET Web Services platform embeds various pieces of information
				*        into the faultstring depending on the method of the StubAdapter that
				*        causes the exception. This method removes the extraneous 
				*        informatation and returns clean faultstring that the developer
				*        originally intended to display.
			*/
			private string extractFaultString(System.Web.Services.Protocols.SoapException fault) {
    			// The starting text is the SoapException's Message. clean begins as the same
    			// string, so each trimming step is optional and the message comes back untouched
    			// when neither marker matches.
    			string dirty = fault.Message;
    			string clean = dirty;

    			// Get rid of top of the main string
    			string p0 = "System.Web.Services.Protocols.SoapException: ";
    			// IndexOf scans the whole message, but only a match at position 0 is stripped. For
    			// "Error: System.Web.Services.Protocols.SoapException: x", i0 is 7 and the text is
    			// kept whole.
    			int i0 = dirty.IndexOf(p0);
    			// Substring from p0.Length, which is 45 characters, drops exactly the prefix and
    			// keeps everything after its trailing space.
    			if (i0 == 0)
    				clean = dirty.Substring(p0.Length);

    			// Get rid of the bottom of the main string
    			string p1 = "\n   at com.dalrilia.remote.";
    			// The message is cut at the first occurrence of the marker. For example,
    			// "System.Web.Services.Protocols.SoapException: Page exists\n   at
    			// com.dalrilia.remote.X.y()" becomes "Page exists". The marker needs exactly "\n"
    			// followed by three spaces, so "\r\n" line breaks still match, but the "\r" stays
    			// at the end of the result.
    			int i1 = clean.IndexOf(p1);
    			// The search runs on clean, after the prefix is gone. If the marker is absent, i1
    			// is -1 and clean is returned as it stands; if the text starts with the marker,
    			// the result is an empty string.
    			if (i1 != -1)
    				clean = clean.Substring(0, i1);

    			// This text is what the typed exceptions and the default transport message carry,
    			// so changing either marker changes every fault message callers see.
    			return clean;
    		}
    }
}
