/*
 * Adapts the generated SOAP client for the collaboration document service to the
 * IXPCollaborationDocumentProcedures interface, so callers deal only in XP types and XP
 * exceptions. Each public method follows, with small variations, one path: get the instrumentation
 * object, copy or convert the arguments into stub types, report the call, invoke the remote
 * operation, convert the stub result back, report the result, and return it. SOAP faults are
 * mapped by fault code to typed exceptions with messages cleaned by extractFaultString, and any
 * other failure inside a method's try block, conversion errors included, becomes an
 * XPTransportException. Plain calls share the one _stub built in the constructor, while the three
 * methods that move file content build a fresh CollaborationDocumentAPIWse from _endPoint on each
 * call and carry the bytes as a DIME attachment.
 */
using System;

using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;
using com.dalrilia.remote.rat.instrumentation;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
    /// <summary>
    /// Holds no per-call state of its own beyond the two fields set once in the constructor. Every
    /// method asks XPCollabStubAdapterInstrumentation.getInstance for its instrumentation object
    /// with the same key string, so all calls of this adapter report under one key.
    /// </summary>
    public class CollaborationDocumentAPIStubAdapter : IXPCollaborationDocumentProcedures
	{
		/// <summary>
		/// The generated SOAP client used by every call that carries no attachment. Its Url is
		/// fixed in the constructor and never changed afterwards, so addressing another server
		/// means creating another adapter.
		/// </summary>
		private CollaborationDocumentAPI _stub;
		/// <summary>
		/// Kept as a Uri because the attachment-carrying methods construct a new
		/// CollaborationDocumentAPIWse from its string form on each call instead of reusing _stub.
		/// </summary>
		private Uri _endPoint;					

		/// <summary>
		/// endpointURL must not be null: ToString on a null reference throws NullReferenceException
		/// here, before any remote call can be made. Both kinds of stub end up addressing the same
		/// string form of this Uri, the shared one through its Url property and the WSE ones
		/// through their constructor argument.
		/// </summary>
		public CollaborationDocumentAPIStubAdapter(Uri endpointURL)
		{
			_endPoint = endpointURL;
			_stub = new CollaborationDocumentAPI();
			_stub.Url = endpointURL.ToString();
		}

        /// <summary>
        /// Fetches one document by ID. The caller gets the stub's Document converted by
        /// DTOConverter.documentToXPDocument, while onAfterRemoteMethodCall receives the raw
        /// Document. The fault codes mapped here are IllegalArgument, Collaboration, Authorization
        /// and UndeclaredBackEnd, so any other code, for example Server.PermissionDeniedException,
        /// falls into the default branch and reaches the caller as XPTransportException.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument getDocument(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            // getInstance is called outside the try block, so an exception thrown by it reaches
            // the caller as it is instead of being wrapped as XPTransportException.
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            // Everything from argument copying through the after-call report sits inside this try,
            // so a conversion or instrumentation error is handled by the general catch below
            // exactly like a network failure.
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                // Strings and ints go to the stub unchanged; only arguments of XP types need a
                // DTOConverter step before the stub can send them.
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                // paramValues holds the caller's own arguments in the same order as paramNames, so
                // element 1 is reported under the name documentID. Adding a parameter means adding
                // it to both arrays at the same position.
                object[] paramValues = { loginToken, documentID };			
                // Reported before the stub is touched, so a call that then fails at the network
                // level still produces a before-call event, followed by one of the exception
                // reports from the catch blocks.
                ins.onBeforeRemoteMethodCall("getDocument", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = _stub.getDocument(webServicesLoginToken, webServicesDocumentID);

                // Conversion runs before onAfterRemoteMethodCall, so if the converter throws, the
                // after-call report is skipped and the general catch reports a transport failure
                // even though the server call itself succeeded.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getDocument", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                // The fault message is trimmed by extractFaultString before it becomes the text of
                // whichever exception is thrown below, including the one built in the default
                // branch.
                string msg = extractFaultString(se);
                // Code is the fault code as a qualified name; its local Name is what the switch
                // compares, and the cases below expect it to carry the Server. prefix, as in
                // Server.IllegalArgumentException.
                string code = se.Code.Name;

                // A C# string switch compares exactly and case-sensitively, so a code differing
                // only in case goes to default. An exception thrown inside this catch block is not
                // caught by the sibling catch (Exception) below, so each typed exception reaches
                // the caller directly.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        // Declared faults are reported through onRemoteMethodCallDeclaredException
                        // with the newly built XP exception, not the SoapException, and only then
                        // thrown.
                        ins.onRemoteMethodCallDeclaredException("getDocument", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocument", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocument", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        // The undeclared back-end case has its own report hook,
                        // onRemoteMethodCallUndeclaredException, which keeps it apart from the
                        // faults this operation declares.
                        ins.onRemoteMethodCallUndeclaredException("getDocument", ube);
                        throw ube;							
					
                    default:
                        // Here the original SoapException is reported, and the thrown exception
                        // carries both code and trimmed message; for code Client and message Bad
                        // request the text reads: Unexpected fault was returned by the server
                        // (faultcode: Client, faultstring: Bad request).
                        ins.onRemoteMethodCallTransportException("getDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                // Catches anything else raised inside the try, such as a stub timeout or a
                // converter error. Only ex.Message is kept: the new XPTransportException is built
                // without an inner exception, so the original exception object is seen only by the
                // instrumentation report.
                ins.onRemoteMethodCallTransportException("getDocument", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Fetches one folder by ID with the same flow as getDocument; the result goes through
        /// documentFolderToXPDocumentFolder. The same four fault codes are mapped, so a permission
        /// fault here also ends in the default branch as XPTransportException.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder getDocumentFolder(
            System.String loginToken, 
            System.Int32 documentFolderID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentFolderID = documentFolderID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentFolderID" };
                object[] paramValues = { loginToken, documentFolderID };			
                // As in every method, the literal method name given here is repeated in the
                // after-call and exception reports of this method; renaming the operation means
                // changing every one of those strings.
                ins.onBeforeRemoteMethodCall("getDocumentFolder", paramNames, paramValues);

                /* performing remote method call */
                DocumentFolder retVal = _stub.getDocumentFolder(webServicesLoginToken, webServicesDocumentFolderID);

                // documentFolderToXPDocumentFolder also converts the results of
                // getTopLevelDocumentFolder, storeDocumentFolder and insertNewFolder, so a change
                // to it alters all four results.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder resultValue = DTOConverter.documentFolderToXPDocumentFolder(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getDocumentFolder", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Only IllegalArgument, Collaboration, Authorization and UndeclaredBackEnd have
                // their own cases; NullPointer, PermissionDenied and every other code go to
                // default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentFolder", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getDocumentFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("getDocumentFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                // A failure in the folder conversion also lands here, since conversion happens
                // inside the try after the remote call.
                ins.onRemoteMethodCallTransportException("getDocumentFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Looks up the top-level folder for a project ID rather than a folder by its own ID. Apart
        /// from that argument, the flow, the result converter and the four mapped fault codes are
        /// those of getDocumentFolder.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder getTopLevelDocumentFolder(
            System.String loginToken, 
            System.Int32 projectID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesProjectID = projectID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "projectID" };
                object[] paramValues = { loginToken, projectID };			
                // The ID is reported under the name projectID, so instrumentation output
                // distinguishes this call from a lookup by folder ID.
                ins.onBeforeRemoteMethodCall("getTopLevelDocumentFolder", paramNames, paramValues);

                /* performing remote method call */
                DocumentFolder retVal = _stub.getTopLevelDocumentFolder(webServicesLoginToken, webServicesProjectID);

                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder resultValue = DTOConverter.documentFolderToXPDocumentFolder(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getTopLevelDocumentFolder", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // The same four codes as getDocumentFolder; a permission or null-pointer fault
                // from the server becomes XPTransportException through default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getTopLevelDocumentFolder", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getTopLevelDocumentFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getTopLevelDocumentFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getTopLevelDocumentFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("getTopLevelDocumentFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("getTopLevelDocumentFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Sends an edited XPDocument to the server and returns the server's copy; updateSecurity
        /// passes through unchanged. Besides the four codes of getDocument it maps
        /// Server.PermissionDeniedException and Server.NullPointerException, so six fault codes get
        /// typed exceptions here.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument storeDocument(
            System.String loginToken, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocument document, 
            System.Boolean updateSecurity
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                // Converting here, inside the try and before the report, means a document the
                // converter rejects becomes XPTransportException and produces no before-call
                // event.
                Document webServicesDocument = DTOConverter.xpDocumentToDocument(document);
                System.Boolean webServicesUpdateSecurity = updateSecurity;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "document", "updateSecurity" };
                // Instrumentation gets the unconverted XPDocument, so reported values show the
                // caller's object, not the stub Document that is sent.
                object[] paramValues = { loginToken, document, updateSecurity };			
                ins.onBeforeRemoteMethodCall("storeDocument", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = _stub.storeDocument(webServicesLoginToken, webServicesDocument, webServicesUpdateSecurity);

                // The result is the Document the server returned, converted afresh; this method
                // does not copy anything back into the caller's document argument.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("storeDocument", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Six codes have cases here; the order of the case labels has no effect because
                // each label is a distinct constant.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocument", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocument", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocument", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocument", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("storeDocument", ube);
                        throw ube;							
					
                    // NullPointer is mapped to XPNullPointerException and reported as a declared
                    // exception like the other typed cases.
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocument", npe);
                        throw npe;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("storeDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("storeDocument", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Folder counterpart of storeDocument: converts the XPDocumentFolder, calls
        /// storeDocumentFolder on the stub and converts the returned folder. It maps the same six
        /// codes as storeDocument, only listed in another order.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder storeDocumentFolder(
            System.String loginToken, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder documentFolder, 
            System.Boolean updateSecurity
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                // Uses xpDocumentFolderToDocumentFolder, the same converter insertNewFolder
                // applies to its folder argument.
                DocumentFolder webServicesDocumentFolder = DTOConverter.xpDocumentFolderToDocumentFolder(documentFolder);
                System.Boolean webServicesUpdateSecurity = updateSecurity;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentFolder", "updateSecurity" };
                // The unconverted XPDocumentFolder is reported, in the same position as
                // documentFolder in paramNames.
                object[] paramValues = { loginToken, documentFolder, updateSecurity };			
                ins.onBeforeRemoteMethodCall("storeDocumentFolder", paramNames, paramValues);

                /* performing remote method call */
                DocumentFolder retVal = _stub.storeDocumentFolder(webServicesLoginToken, webServicesDocumentFolder, webServicesUpdateSecurity);

                // Converted before the after-call report, so a converter failure skips that report
                // and ends in the general catch.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder resultValue = DTOConverter.documentFolderToXPDocumentFolder(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("storeDocumentFolder", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // NullPointer, IllegalArgument, PermissionDenied, Collaboration, Authorization and
                // UndeclaredBackEnd are mapped; every other code reaches default.
                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocumentFolder", npe);
                        throw npe;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocumentFolder", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocumentFolder", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocumentFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("storeDocumentFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("storeDocumentFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("storeDocumentFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("storeDocumentFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Deletes a document by ID and returns nothing. It maps IllegalArgument, PermissionDenied,
        /// Collaboration, Authorization and UndeclaredBackEnd, the storeDocument set without
        /// NullPointer, so a Server.NullPointerException fault becomes XPTransportException here.
        /// </summary>
        public void removeDocument(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("removeDocument", paramNames, paramValues);

                // A normal return from the stub is the only sign of success; a refusal by the
                // server arrives as a SoapException and is handled below.
                _stub.removeDocument(webServicesLoginToken, webServicesDocumentID);

                

                /* after remote method call */
                ins.onAfterRemoteMethodCall("removeDocument", true, null);

                
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Five codes are mapped; a code outside them is reported as a transport exception
                // with the SoapException itself.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocument", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocument", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocument", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocument", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("removeDocument", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("removeDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("removeDocument", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Deletes a folder by ID. Flow and fault mapping are those of removeDocument, with the
        /// same five codes and the same true/null after-call report.
        /// </summary>
        public void removeDocumentFolder(
            System.String loginToken, 
            System.Int32 documentFolderID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentFolderID = documentFolderID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentFolderID" };
                object[] paramValues = { loginToken, documentFolderID };			
                ins.onBeforeRemoteMethodCall("removeDocumentFolder", paramNames, paramValues);

                // The folder ID is the only argument besides the token; nothing is converted for
                // this call.
                _stub.removeDocumentFolder(webServicesLoginToken, webServicesDocumentFolderID);

                

                /* after remote method call */
                ins.onAfterRemoteMethodCall("removeDocumentFolder", true, null);

                
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Same five codes as removeDocument; NullPointer and any other code reach default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocumentFolder", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocumentFolder", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocumentFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("removeDocumentFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("removeDocumentFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("removeDocumentFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("removeDocumentFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Searches documents across a list of projects with one filter and returns an array. The
        /// projectIDs array is assigned by reference, not copied, and sent as it is; only the
        /// filter needs converting. It maps NullPointer, IllegalArgument, Collaboration,
        /// Authorization and UndeclaredBackEnd; PermissionDenied is not among them and goes to
        /// default.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument[] queryDocumentsInProjects(
            System.String loginToken, 
            System.Int32[] projectIDs, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter documentFilter
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32[] webServicesProjectIDs = projectIDs;
                // The filter is the only converted argument; a filter the converter rejects ends
                // as XPTransportException before any before-call report.
                DocumentFilter webServicesDocumentFilter = DTOConverter.xpDocumentFilterToDocumentFilter(documentFilter);

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "projectIDs", "documentFilter" };
                // projectIDs is reported as the same array object that goes to the stub, and the
                // filter in its unconverted XP form.
                object[] paramValues = { loginToken, projectIDs, documentFilter };			
                ins.onBeforeRemoteMethodCall("queryDocumentsInProjects", paramNames, paramValues);

                /* performing remote method call */
                Document[] retVal = _stub.queryDocumentsInProjects(webServicesLoginToken, webServicesProjectIDs, webServicesDocumentFilter);

                // The whole array, null or empty included, is handed as it is to
                // documentArrayToXPDocumentArray, which queryDocumentsInFolders shares.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument[] resultValue = DTOConverter.documentArrayToXPDocumentArray(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("queryDocumentsInProjects", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Five codes are mapped; as in the other queries a
                // Server.PermissionDeniedException fault has no case and becomes
                // XPTransportException.
                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInProjects", npe);
                        throw npe;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInProjects", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInProjects", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInProjects", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("queryDocumentsInProjects", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("queryDocumentsInProjects", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("queryDocumentsInProjects", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Same as queryDocumentsInProjects except that the IDs select document folders; the filter
        /// conversion, array conversion and five mapped fault codes are identical.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument[] queryDocumentsInFolders(
            System.String loginToken, 
            System.Int32[] documentFolderIDs, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter documentFilter
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32[] webServicesDocumentFolderIDs = documentFolderIDs;
                // Converted with xpDocumentFilterToDocumentFilter, the same converter
                // queryDocumentsInProjects uses.
                DocumentFilter webServicesDocumentFilter = DTOConverter.xpDocumentFilterToDocumentFilter(documentFilter);

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentFolderIDs", "documentFilter" };
                object[] paramValues = { loginToken, documentFolderIDs, documentFilter };			
                ins.onBeforeRemoteMethodCall("queryDocumentsInFolders", paramNames, paramValues);

                /* performing remote method call */
                Document[] retVal = _stub.queryDocumentsInFolders(webServicesLoginToken, webServicesDocumentFolderIDs, webServicesDocumentFilter);

                // Shares documentArrayToXPDocumentArray with queryDocumentsInProjects, so both
                // queries return documents in the same converted form.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument[] resultValue = DTOConverter.documentArrayToXPDocumentArray(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("queryDocumentsInFolders", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInFolders", npe);
                        throw npe;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInFolders", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInFolders", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryDocumentsInFolders", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("queryDocumentsInFolders", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("queryDocumentsInFolders", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("queryDocumentsInFolders", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Lists folders under the given parent folder IDs, filtered by an XPDocumentFolderFilter.
        /// It mirrors the document queries but uses the folder filter converter and the folder
        /// array converter, and maps the same five fault codes.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder[] queryFolders(
            System.String loginToken, 
            System.Int32[] parentFolderIDs, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolderFilter documentFolderFilter
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32[] webServicesParentFolderIDs = parentFolderIDs;
                // The folder filter has its own converter, distinct from the one the document
                // queries use.
                DocumentFolderFilter webServicesDocumentFolderFilter = DTOConverter.xpDocumentFolderFilterToDocumentFolderFilter(documentFolderFilter);

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "parentFolderIDs", "documentFolderFilter" };
                object[] paramValues = { loginToken, parentFolderIDs, documentFolderFilter };			
                ins.onBeforeRemoteMethodCall("queryFolders", paramNames, paramValues);

                /* performing remote method call */
                DocumentFolder[] retVal = _stub.queryFolders(webServicesLoginToken, webServicesParentFolderIDs, webServicesDocumentFolderFilter);

                // The caller receives the converted array; onAfterRemoteMethodCall below receives
                // the raw DocumentFolder array from the stub.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder[] resultValue = DTOConverter.documentFolderArrayToXPDocumentFolderArray(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("queryFolders", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryFolders", npe);
                        throw npe;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryFolders", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryFolders", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("queryFolders", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("queryFolders", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("queryFolders", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("queryFolders", ex);
                throw new XPTransportException(ex.Message);
            }			
        }
        
        /// <summary>
        /// Returns the versions recorded for one document ID, converted by
        /// documentVersionArrayToXPDocumentVersionArray. Only the four codes of getDocument are
        /// mapped.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentVersion[] getDocumentVersions(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("getDocumentVersions", paramNames, paramValues);

                /* performing remote method call */
                DocumentVersion[] retVal = _stub.getDocumentVersions(webServicesLoginToken, webServicesDocumentID);

                // Null or empty version arrays from the server are passed to the converter
                // unchanged.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentVersion[] resultValue = DTOConverter.documentVersionArrayToXPDocumentVersionArray(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getDocumentVersions", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // IllegalArgument, Collaboration, Authorization and UndeclaredBackEnd only; a
                // permission fault reaches default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentVersions", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentVersions", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentVersions", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getDocumentVersions", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("getDocumentVersions", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("getDocumentVersions", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Returns the object references the server lists for one document ID; flow and the four
        /// mapped fault codes match getDocumentVersions, with
        /// objectReferenceArrayToXPObjectReferenceArray as the converter.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] getObjectReferences(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("getObjectReferences", paramNames, paramValues);

                /* performing remote method call */
                ObjectReference[] retVal = _stub.getObjectReferences(webServicesLoginToken, webServicesDocumentID);

                // The stub's ObjectReference array is converted as a whole; the raw array is what
                // the after-call report sees.
                com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] resultValue = DTOConverter.objectReferenceArrayToXPObjectReferenceArray(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getObjectReferences", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getObjectReferences", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getObjectReferences", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getObjectReferences", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getObjectReferences", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("getObjectReferences", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("getObjectReferences", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Passes the listed document and folder IDs, the source and target folder IDs, an
        /// inheritSecurity flag and a history comment to the server's copyToFolder operation in one
        /// call, and returns nothing. It is the only method here that maps
        /// Server.EncodedMultipleException, alongside NullPointer, IllegalArgument, Collaboration,
        /// Authorization and UndeclaredBackEnd.
        /// </summary>
        public void copyToFolder(
            System.String loginToken, 
            System.Int32 sourceParentFolderID, 
            System.Int32 targetFolderID, 
            System.Int32[] documentIDsToCopy, 
            System.Int32[] folderIDsToCopy, 
            System.Boolean inheritSecurity, 
            System.String documentHistoryComment
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesSourceParentFolderID = sourceParentFolderID;
                System.Int32 webServicesTargetFolderID = targetFolderID;
                // Both ID arrays are assigned by reference, not copied; null arrays are passed to
                // the stub as they are.
                System.Int32[] webServicesDocumentIDsToCopy = documentIDsToCopy;
                System.Int32[] webServicesFolderIDsToCopy = folderIDsToCopy;
                System.Boolean webServicesInheritSecurity = inheritSecurity;
                System.String webServicesDocumentHistoryComment = documentHistoryComment;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "sourceParentFolderID", "targetFolderID", "documentIDsToCopy", "folderIDsToCopy", "inheritSecurity", "documentHistoryComment" };
                // Seven names and seven values in matching order; a new parameter must be added to
                // both arrays at the same position.
                object[] paramValues = { loginToken, sourceParentFolderID, targetFolderID, documentIDsToCopy, folderIDsToCopy, inheritSecurity, documentHistoryComment };			
                ins.onBeforeRemoteMethodCall("copyToFolder", paramNames, paramValues);

                // Nothing is converted for this call; all seven arguments go to the stub as plain
                // values or arrays.
                _stub.copyToFolder(webServicesLoginToken, webServicesSourceParentFolderID, webServicesTargetFolderID, webServicesDocumentIDsToCopy, webServicesFolderIDsToCopy, webServicesInheritSecurity, webServicesDocumentHistoryComment);

                

                /* after remote method call */
                ins.onAfterRemoteMethodCall("copyToFolder", true, null);

                
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                switch(code) {
                    case "Server.EncodedMultipleException":
                        // The multiple-error fault becomes XPEncodedMultipleException with the
                        // trimmed message as its only content; this adapter does not parse what
                        // the message contains.
                        com.dalrilia.remote.prc.collaboration.transport.client.XPEncodedMultipleException eme = new com.dalrilia.remote.prc.collaboration.transport.client.XPEncodedMultipleException(msg);
                        ins.onRemoteMethodCallDeclaredException("copyToFolder", eme);
                        throw eme;							
					
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("copyToFolder", npe);
                        throw npe;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("copyToFolder", iae);
                        throw iae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("copyToFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("copyToFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("copyToFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("copyToFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("copyToFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Checks out one document by ID and returns the document the server sends back after the
        /// check-out. It maps IllegalArgument, PermissionDenied, Collaboration, Authorization and
        /// UndeclaredBackEnd, the same set as undoDocumentCheckout.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument checkOutDocument(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("checkOutDocument", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = _stub.checkOutDocument(webServicesLoginToken, webServicesDocumentID);

                // The returned Document is converted like getDocument's result, with
                // documentToXPDocument.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("checkOutDocument", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Five codes; a null-pointer fault has no case here and reaches default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkOutDocument", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkOutDocument", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkOutDocument", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkOutDocument", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("checkOutDocument", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("checkOutDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("checkOutDocument", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Uploads new content for a document together with a comment, a language string and a
        /// keepCheckedOut flag. Unlike the plain methods it builds a fresh
        /// CollaborationDocumentAPIWse for this one call, attaches the bytes as a DIME attachment
        /// to its request context, and calls checkInDocument on that stub with null for the data
        /// argument, so the content travels only in the attachment.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument checkInDocument(
            System.String loginToken, 
            System.Int32 documentID, 
            System.String checkInComment, 
            System.String lang, 
            com.dalrilia.remote.rat.XPBinaryContainer data, 
            System.Boolean keepCheckedOut
        ) {
            // The instrumentation object is fetched before the WSE check, outside the try, as in
            // the other methods.
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                // Type.GetType with an assembly-qualified name returns null when the type cannot
                // be resolved, and then the method throws before building the WSE stub. That
                // XPTransportException is thrown inside the try, so the general catch reports it
                // and throws a new XPTransportException with the same message.
                if (System.Type.GetType("Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                    throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");

                /* copying parameter values */
                CollaborationDocumentAPIWse stubWse = new CollaborationDocumentAPIWse(_endPoint.ToString());
                // 10 * 60 * 1000 = 600,000 ms, so the upload call may take up to ten minutes
                // before the stub times out.
                stubWse.Timeout = 10 * 60 * 1000; // in miliseconds

                // The scalar arguments are copied unchanged; only data needs attachment handling.
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;
                System.String webServicesCheckInComment = checkInComment;
                System.String webServicesLang = lang;

                /* just to be sure that we call the right method inside Microsoft extensions */
                object webServicesData = DTOConverter.xpBinaryContainerToBinaryContainer(data);
                // The container's content type becomes the DIME attachment's type, and with
                // TypeFormat.MediaType it is treated as a media type such as application/pdf. A
                // null data argument fails with a NullReferenceException at the latest on this
                // line, which the general catch turns into XPTransportException.
                System.String contentType = data.getContentType();
                
                // The stream comes from the container's input-stream wrapper through
                // GetUnderlyingObject and must be a System.IO.Stream, otherwise the cast throws
                // InvalidCastException, which the general catch wraps too. It is handed to the
                // attachment without being read or closed here.
                System.IO.Stream dimeMessageStream = (System.IO.Stream) data.retrieveInputStream().GetUnderlyingObject();
                Microsoft.Web.Services2.Attachments.Attachment dimeAttachment = new Microsoft.Web.Services2.Dime.DimeAttachment(
                    contentType,
                    Microsoft.Web.Services2.Dime.TypeFormat.MediaType, 
                    dimeMessageStream);

                // The attachment is added to this stub's request context before the call, so it
                // goes out with the next request made through stubWse, which is the
                // checkInDocument call below.
                stubWse.RequestSoapContext.Attachments.Add(dimeAttachment);
                
                // keepCheckedOut passes through unchanged and is sent as the last argument of the
                // call.
                System.Boolean webServicesKeepCheckedOut = keepCheckedOut;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID", "checkInComment", "lang", "data", "keepCheckedOut" };
                // data is reported as the XPBinaryContainer object itself, not its bytes.
                object[] paramValues = { loginToken, documentID, checkInComment, lang, data, keepCheckedOut };			
                ins.onBeforeRemoteMethodCall("checkInDocument", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = stubWse.checkInDocument(webServicesLoginToken, webServicesDocumentID, webServicesCheckInComment, webServicesLang, null, webServicesKeepCheckedOut);

                stubWse.Timeout = 100 * 1000; // in miliseconds

                // The result is converted only after the server accepted the upload, so a
                // converter error here turns a completed check-in into XPTransportException for
                // the caller.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("checkInDocument", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Six codes are mapped: NullPointer, IllegalArgument, PermissionDenied,
                // Collaboration, Authorization and UndeclaredBackEnd; anything else reaches
                // default.
                switch(code) {
                    case "Server.NullPointerException":
                        XPNullPointerException npe = new XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkInDocument", npe);
                        throw npe;							
				
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkInDocument", iae);
                        throw iae;							
				
                    case "Server.PermissionDeniedException":
                        XPPermissionDeniedException pde = new XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkInDocument", pde);
                        throw pde;							
				
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkInDocument", ce);
                        throw ce;							
				
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("checkInDocument", ae);
                        throw ae;							
				
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("checkInDocument", ube);
                        throw ube;							
				
                    default:
                        ins.onRemoteMethodCallTransportException("checkInDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                // Besides network failures this catch receives the WSE availability exception and
                // any failure while building the attachment, all rethrown as XPTransportException
                // carrying only the message.
                ins.onRemoteMethodCallTransportException("checkInDocument", ex);
                throw new XPTransportException(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new document under parentFolderID from XPDocument metadata plus content,
        /// sending the content as a DIME attachment exactly as checkInDocument does, again with
        /// null for the data argument. The metadata goes through xpDocumentToDocument, and
        /// inheritSecurity passes through unchanged. It maps seven fault codes, the six of
        /// checkInDocument plus Server.NameAlreadyInUseException.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument insertNewDocument(
            System.String loginToken, 
            System.Int32 parentFolderID, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocument document, 
            System.String checkInComment, 
            System.String lang, 
            com.dalrilia.remote.rat.XPBinaryContainer data, 
            System.Boolean inheritSecurity
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                // Same availability check as checkInDocument; it stays ahead of constructing the
                // WSE stub so a resolution failure ends with the explanatory message.
                if (System.Type.GetType("Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                    throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");

                /* copying parameter values */
                CollaborationDocumentAPIWse stubWse = new CollaborationDocumentAPIWse(_endPoint.ToString());
                // 600,000 ms, the same ten-minute limit checkInDocument gives its upload.
                stubWse.Timeout = 10 * 60 * 1000; // in miliseconds

                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesParentFolderID = parentFolderID;
                // Converted inside the try, so a document the converter rejects becomes
                // XPTransportException before any attachment is built or any call reported.
                Document webServicesDocument = DTOConverter.xpDocumentToDocument(document);
                System.String webServicesCheckInComment = checkInComment;
                System.String webServicesLang = lang;

                /* just to be sure that we call the right method inside Microsoft extensions */
                object webServicesData = DTOConverter.xpBinaryContainerToBinaryContainer(data);
                System.String contentType = data.getContentType();
                
                // Same stream extraction as checkInDocument: the cast must succeed, and the stream
                // is passed on unread.
                System.IO.Stream dimeMessageStream = (System.IO.Stream) data.retrieveInputStream().GetUnderlyingObject();
                Microsoft.Web.Services2.Attachments.Attachment dimeAttachment = new Microsoft.Web.Services2.Dime.DimeAttachment(
                    contentType,
                    Microsoft.Web.Services2.Dime.TypeFormat.MediaType, 
                    dimeMessageStream);

                // The content is carried only by this request context, so the attachment must be
                // added before the insertNewDocument call below.
                stubWse.RequestSoapContext.Attachments.Add(dimeAttachment);

                System.Boolean webServicesInheritSecurity = inheritSecurity;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "parentFolderID", "document", "checkInComment", "lang", "data", "inheritSecurity" };
                // The unconverted XPDocument and the XPBinaryContainer are reported in the order
                // of paramNames.
                object[] paramValues = { loginToken, parentFolderID, document, checkInComment, lang, data, inheritSecurity };			
                ins.onBeforeRemoteMethodCall("insertNewDocument", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = stubWse.insertNewDocument(webServicesLoginToken, webServicesParentFolderID, webServicesDocument, webServicesCheckInComment, webServicesLang, null, webServicesInheritSecurity);

                stubWse.Timeout = 100 * 1000; // in miliseconds

                // Converted after the server has already created the document, so a failure here
                // hides a successful insert behind XPTransportException.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("insertNewDocument", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", npe);
                        throw npe;							
				
                    // Server.NameAlreadyInUseException is mapped only here and in insertNewFolder,
                    // to XPNameAlreadyInUseException, so callers can catch it apart from other
                    // argument faults.
                    case "Server.NameAlreadyInUseException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException naiue = new com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", naiue);
                        throw naiue;							
				
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", iae);
                        throw iae;							
				
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", pde);
                        throw pde;							
				
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", ce);
                        throw ce;							
				
                    case "Server.AuthorizationException":
                        XPAuthorizationException ae = new XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewDocument", ae);
                        throw ae;							
				
                    case "Server.UndeclaredBackEndException":
                        com.dalrilia.remote.rat.XPUndeclaredBackEndException ube = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("insertNewDocument", ube);
                        throw ube;							
				
                    default:
                        ins.onRemoteMethodCallTransportException("insertNewDocument", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("insertNewDocument", ex);
                throw new XPTransportException(ex.Message);
            }
        }

        /// <summary>
        /// Creates a folder under parentFolderID through the shared _stub; no attachment is
        /// involved, so there is no WSE check. It maps the same seven fault codes as
        /// insertNewDocument, NameAlreadyInUse included.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder insertNewFolder(
            System.String loginToken, 
            System.Int32 parentFolderID, 
            com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder folder, 
            System.Boolean inheritSecurity
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesParentFolderID = parentFolderID;
                // The new folder is converted with the converter storeDocumentFolder also uses.
                DocumentFolder webServicesFolder = DTOConverter.xpDocumentFolderToDocumentFolder(folder);
                System.Boolean webServicesInheritSecurity = inheritSecurity;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "parentFolderID", "folder", "inheritSecurity" };
                object[] paramValues = { loginToken, parentFolderID, folder, inheritSecurity };			
                ins.onBeforeRemoteMethodCall("insertNewFolder", paramNames, paramValues);

                /* performing remote method call */
                DocumentFolder retVal = _stub.insertNewFolder(webServicesLoginToken, webServicesParentFolderID, webServicesFolder, webServicesInheritSecurity);

                // The returned folder is the server's version of the new folder, converted with
                // documentFolderToXPDocumentFolder.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder resultValue = DTOConverter.documentFolderToXPDocumentFolder(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("insertNewFolder", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Seven mapped codes; any other code reaches default.
                switch(code) {
                    case "Server.NullPointerException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException npe = new com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", npe);
                        throw npe;							
					
                    case "Server.NameAlreadyInUseException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException naiue = new com.dalrilia.remote.prc.collaboration.transport.client.XPNameAlreadyInUseException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", naiue);
                        throw naiue;							
					
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("insertNewFolder", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("insertNewFolder", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("insertNewFolder", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("insertNewFolder", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

        /// <summary>
        /// Cancels a check-out for one document ID and returns the document as the server sends it
        /// afterwards. Fault mapping is the five-code set of checkOutDocument.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPDocument undoDocumentCheckout(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("undoDocumentCheckout", paramNames, paramValues);

                /* performing remote method call */
                Document retVal = _stub.undoDocumentCheckout(webServicesLoginToken, webServicesDocumentID);

                // Converted with documentToXPDocument, like the results of checkOutDocument and
                // checkInDocument.
                com.dalrilia.remote.prc.collaboration.transport.client.XPDocument resultValue = DTOConverter.documentToXPDocument(retVal);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("undoDocumentCheckout", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // IllegalArgument, PermissionDenied, Collaboration, Authorization and
                // UndeclaredBackEnd; a null-pointer fault reaches default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("undoDocumentCheckout", iae);
                        throw iae;							
					
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("undoDocumentCheckout", pde);
                        throw pde;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("undoDocumentCheckout", ce);
                        throw ce;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("undoDocumentCheckout", ae);
                        throw ae;							
					
                    case "Server.UndeclaredBackEndException":
                        com.dalrilia.remote.rat.XPUndeclaredBackEndException ube = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("undoDocumentCheckout", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("undoDocumentCheckout", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("undoDocumentCheckout", ex);
                throw new XPTransportException(ex.Message);
            }			
        }
        
        /// <summary>
        /// Downloads the content of one version of a document. It builds a fresh WSE stub like the
        /// upload methods, makes the call, and takes the content from the first attachment of the
        /// response context; that Attachment is what gets converted for the caller and what the
        /// after-call report receives.
        /// </summary>
        public com.dalrilia.remote.rat.XPBinaryContainer getDocumentContent(
            System.String loginToken, 
            System.Int32 documentID, 
            System.Int32 version
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                // Same availability check as the upload methods; without it the method throws
                // before constructing the WSE stub.
                if (System.Type.GetType("Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                    throw new XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");

                /* copying parameter values */
                CollaborationDocumentAPIWse stubWse = new CollaborationDocumentAPIWse(_endPoint.ToString());
                // 600,000 ms, ten minutes, the same limit as the uploads, here applied to the
                // download.
                stubWse.Timeout = 10 * 60 * 1000; // in miliseconds

                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;
                System.Int32 webServicesVersion = version;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID", "version" };
                // documentID and version are ints passed through unchanged.
                object[] paramValues = { loginToken, documentID, version };			
                ins.onBeforeRemoteMethodCall("getDocumentContent", paramNames, paramValues);

                /* performing remote method call */
                object retVal = stubWse.getDocumentContent(webServicesLoginToken, webServicesDocumentID, webServicesVersion);

                // Only attachment 0 is read; any further attachments in the response are not
                // looked at. The response context is filled by the call above, so this line must
                // come after it.
                Microsoft.Web.Services2.Attachments.Attachment att = stubWse.ResponseSoapContext.Attachments[0];

                stubWse.Timeout = 100 * 1000; // in miliseconds

                // Converts the Attachment object, so the returned container is built from what the
                // response carried.
                com.dalrilia.remote.rat.XPBinaryContainer resultValue = DTOConverter.binaryContainerToXPBinaryContainer(att);

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getDocumentContent", false, att);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Five codes, the set of checkOutDocument; a null-pointer fault reaches default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentContent", iae);
                        throw iae;							
				
                    case "Server.PermissionDeniedException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException pde = new com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentContent", pde);
                        throw pde;							
				
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentContent", ce);
                        throw ce;							
				
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getDocumentContent", ae);
                        throw ae;							
				
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getDocumentContent", ube);
                        throw ube;							
				
                    default:
                        ins.onRemoteMethodCallTransportException("getDocumentContent", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("getDocumentContent", ex);
                throw new XPTransportException(ex.Message);
            }
        }

        /// <summary>
        /// Returns an int the server gives for a document ID. Being an int it needs no conversion,
        /// so resultValue and retVal hold the same value. It maps IllegalArgument, Authorization,
        /// Collaboration and UndeclaredBackEnd only.
        /// </summary>
        public System.Int32 getPublishedToPortalDocumentID(
            System.String loginToken, 
            System.Int32 documentID
        ) {
            IXPStubAdapterInstrumentation ins = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument");	
            try {
                /* copying parameter values */
                System.String webServicesLoginToken = loginToken;
                System.Int32 webServicesDocumentID = documentID;

                /* before remote method call */
                System.String[] paramNames = { "loginToken", "documentID" };
                object[] paramValues = { loginToken, documentID };			
                ins.onBeforeRemoteMethodCall("getPublishedToPortalDocumentID", paramNames, paramValues);

                /* performing remote method call */
                System.Int32 retVal = _stub.getPublishedToPortalDocumentID(webServicesLoginToken, webServicesDocumentID);

                // A plain copy; instrumentation receives retVal boxed as an object.
                System.Int32 resultValue = retVal;

                /* after remote method call */
                ins.onAfterRemoteMethodCall("getPublishedToPortalDocumentID", false, retVal);

                /* returning retVal */
                return resultValue;	
            } catch (System.Web.Services.Protocols.SoapException se) {
                string msg = extractFaultString(se);
                string code = se.Code.Name;

                // Four mapped codes; PermissionDenied and NullPointer faults reach default.
                switch(code) {
                    case "Server.IllegalArgumentException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException iae = new com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException(msg);
                        ins.onRemoteMethodCallDeclaredException("getPublishedToPortalDocumentID", iae);
                        throw iae;							
					
                    case "Server.AuthorizationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException ae = new com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getPublishedToPortalDocumentID", ae);
                        throw ae;							
					
                    case "Server.CollaborationException":
                        com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException ce = new com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException(msg);
                        ins.onRemoteMethodCallDeclaredException("getPublishedToPortalDocumentID", ce);
                        throw ce;							
					
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(msg);
                        ins.onRemoteMethodCallUndeclaredException("getPublishedToPortalDocumentID", ube);
                        throw ube;							
					
                    default:
                        ins.onRemoteMethodCallTransportException("getPublishedToPortalDocumentID", se);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + code + ", faultstring: " + msg + ").");							
                }					
            } catch (Exception ex) {
                ins.onRemoteMethodCallTransportException("getPublishedToPortalDocumentID", ex);
                throw new XPTransportException(ex.Message);
            }			
        }

		/// <summary>
		/// Trims a SOAP fault message down to the server's own text so it can become the message of
		/// the typed exception. For example, "System.Web.Services.Protocols.SoapException: Folder
		/// is locked\n   at com.dalrilia.remote.Foo.bar()" becomes "Folder is locked".
		/// </summary>
		private String extractFaultString(System.Web.Services.Protocols.SoapException fault)
		{
			// fault.Message holds the fault text; the steps below only search and cut strings, so
			// an empty message simply comes back empty.
			string message = fault.Message;
			string ret = message;
			string toRemove1 = "System.Web.Services.Protocols.SoapException: ";
			int pos = message.IndexOf(toRemove1);
			// The prefix is removed only when the message starts with it, that is, when IndexOf
			// returns 0. If it appears later, as in Error:
			// System.Web.Services.Protocols.SoapException: x, the text is kept as it is.
			if (pos == 0) ret = message.Substring(toRemove1.Length);
			// The marker is a newline, three spaces and at, followed by the server's package
			// prefix: the layout of a server stack-frame line.
			string toRemove2 = "\n   at com.dalrilia.remote.";
			// The search runs on ret, the already shortened text. For Folder is locked followed by
			// the marker, the marker starts at index 16 and Substring(0, 16) keeps Folder is
			// locked.
			int pos2 = ret.IndexOf(toRemove2);
			// Everything from the first server stack frame in the com.dalrilia.remote package
			// onward is cut. A message without such a frame is returned whole, and an empty
			// message comes back empty.
			if (pos2 != -1) ret = ret.Substring(0, pos2);
			return ret;
		}
	}
}
