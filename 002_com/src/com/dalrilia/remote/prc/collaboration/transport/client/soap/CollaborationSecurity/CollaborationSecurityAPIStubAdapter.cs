/*
 * Client-side adapter that implements IXPCollaborationSecurityProcedures by sending each call to a
 * SOAP proxy aimed at an endpoint chosen by the caller. Role objects are converted between the
 * client XPRole type and the wire Role type through DTOConverter. Every public method runs the
 * same steps: fetch the instrumentation object, announce the call with its parameter names and
 * values, call the proxy, convert the result, report success, then return. SOAP faults are sorted
 * by the local name of their fault code into declared exceptions, an undeclared back-end
 * exception, or a transport exception, each carrying a message cleaned by extractFaultString. Any
 * other failure raised inside the try becomes an XPTransportException that keeps only the original
 * message.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using com.dalrilia.remote.rat;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity {
    /// <summary>
    /// One proxy is shared by all methods of an instance; no per-call state is stored in fields, so
    /// calls differ only by their arguments.
    /// </summary>
    public class CollaborationSecurityAPIStubAdapter : IXPCollaborationSecurityProcedures {
        /// <summary>
        /// Generated SOAP proxy that makes the actual request; it is created once in the
        /// constructor and reused by every method.
        /// </summary>
        private com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.CollaborationSecurityAPI _stub;
        /// <summary>
        /// Endpoint URI exactly as passed to the constructor; the proxy is given its string form.
        /// </summary>
        private System.Uri _endPoint;

        /// <summary>
        /// Builds the proxy and points it at the given endpoint. A null URI makes the ToString call
        /// throw NullReferenceException, so no adapter can be built without an endpoint.
        /// </summary>
        public CollaborationSecurityAPIStubAdapter(System.Uri endpointURL) {
            _endPoint = endpointURL;
            _stub = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.CollaborationSecurityAPI();
            // Setting Url here is what sends every later proxy call to this endpoint.
            _stub.@Url = endpointURL.ToString();
        }

        /// <summary>
        /// Fetches the role of the given role type in a project. The wire Role is turned back into
        /// an XPRole by DTOConverter.roleToXPRole, so a null Role from the proxy gives a null
        /// XPRole rather than an exception.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPRole getRole(String loginToken, int projectID, int roleTypeID) {
            // The instrumentation object is looked up on every call with this package-name key.
            // Every method in this adapter asks for the same key, so all of them report under one
            // name.
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                // The __in locals are the exact values handed to the proxy. For string and int
                // parameters they equal the caller's values that go into __inParams.
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = projectID;
                System.Int32 @__in3 = roleTypeID;
                // Names and values are parallel arrays: entry 0 of one describes entry 0 of the
                // other. Reordering one without the other would misreport the arguments to the
                // instrumentation.
                System.String[] @__inParamNames = new System.String[] {"loginToken", "projectID", "roleTypeID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, projectID, roleTypeID};
                // The call is announced before the remote request, so the instrumentation sees the
                // attempt even if the proxy then fails. An exception thrown by this call falls
                // into the general catch and becomes an XPTransportException.
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("getRole", @__inParamNames, @__inParams);

                // Synchronous SOAP request. A fault response arrives as SoapException, and network
                // or HTTP errors arrive as other exceptions; the catches below handle both.
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role @__out = this._stub.getRole(@__in1, @__in2, @__in3);
                // Conversion runs before onAfterRemoteMethodCall. If it throws, success is never
                // reported, and the failure is reported as a transport exception instead.
                com.dalrilia.remote.prc.collaboration.transport.client.XPRole result = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.roleToXPRole(@__out);

                // Reports the raw wire object, not the converted XPRole. Every method in this
                // adapter passes false here.
                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("getRole", false, @__out);
                // Reached only when the proxy call, the conversion and both instrumentation calls
                // have completed without throwing.
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                // The message is stripped of the proxy prefix and the server stack trace before it
                // goes into any exception thrown below.
                String faultString = extractFaultString(ex);
                // Code is an XmlQualifiedName, and Name is its local part without the namespace.
                // The checks below therefore compare strings such as Server.AuthorizationException
                // whatever namespace the fault code carries.
                String detailFaultcodeLocalPart = ex.Code.Name;
                // Fault codes are matched by exact, case-sensitive equality. A code spelled
                // server.CollaborationException would fall through to the unexpected-fault branch.
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("getRole", declaredEx);
                    // An exception thrown inside a catch block is not caught by the sibling catch
                    // (System.Exception) below, so this declared exception reaches the caller as
                    // it is.
                    throw declaredEx;
                }
                // getRole recognises three fault codes. A Server.NullPointerException from this
                // operation is treated as an unexpected fault.
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("getRole", declaredEx);
                    throw declaredEx;
                }
                // Reported through onRemoteMethodCallUndeclaredException instead of the
                // declared-exception hook, so instrumentation can tell back-end failures apart
                // from the operation's declared faults.
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("getRole", te);
                    throw te;
                }
                // Any other fault code, such as plain Server or Client, ends here. It is reported
                // with the original SoapException and rethrown as a transport exception.
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("getRole", ex);
                // Example: fault code Server with fault string Timeout produces "Unexpected fault
                // was returned by the server (faultcode: Server, faultstring: Timeout)."
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                // Catches everything else raised in the try, including errors from instrumentation
                // and DTO conversion, not only network failures.
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("getRole", ex);
                // Only the message is kept. The original exception type and stack trace are not
                // passed to the XPTransportException by this constructor call.
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Sends a role to the server and returns the role the server sends back, converted to
        /// XPRole. Callers should use the returned object rather than the one they passed in,
        /// because the result comes only from the response.
        /// </summary>
        public com.dalrilia.remote.prc.collaboration.transport.client.XPRole storeRole(String loginToken, com.dalrilia.remote.prc.collaboration.transport.client.XPRole role) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                // The caller's role is converted before the call is announced. If
                // DTOConverter.xpRoleToRole throws, onBeforeRemoteMethodCall is never called, and
                // the failure is reported only as a transport exception.
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role @__in2 = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.xpRoleToRole(role);
                System.String[] @__inParamNames = new System.String[] {"loginToken", "role"};
                // Instrumentation receives the caller's XPRole here, not the converted wire Role
                // that is sent to the server.
                System.Object[] @__inParams = new System.Object[] {loginToken, role};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("storeRole", @__inParamNames, @__inParams);

                // A null role converts to null above and is sent to the server as null.
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role @__out = this._stub.storeRole(@__in1, @__in2);
                com.dalrilia.remote.prc.collaboration.transport.client.XPRole result = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.roleToXPRole(@__out);

                // The raw Role response is reported, before conversion, for the same reason as in
                // getRole.
                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("storeRole", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("storeRole", declaredEx);
                    throw declaredEx;
                }
                // Unlike the permission checks, storeRole also maps Server.NullPointerException to
                // a declared XPNullPointerException. The order of the checks does not matter,
                // because each code matches at most one branch.
                if (detailFaultcodeLocalPart == "Server.NullPointerException") {
                    XPNullPointerException declaredEx = new XPNullPointerException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("storeRole", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("storeRole", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("storeRole", te);
                    throw te;
                }
                // Fault codes other than the four handled above land here, the same way as in
                // getRole.
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("storeRole", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("storeRole", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Asks the server whether the action given by permissionID is allowed on the project given
        /// by objectID, using the login token. The server's boolean is returned unchanged. The four
        /// is...ActionAllowed methods differ only in the operation name they call on the proxy and
        /// pass to instrumentation.
        /// </summary>
        public bool isProjectActionAllowed(String loginToken, int objectID, int permissionID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = objectID;
                System.Int32 @__in3 = permissionID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "objectID", "permissionID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, objectID, permissionID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("isProjectActionAllowed", @__inParamNames, @__inParams);

                // A boolean needs no DTO conversion, so __out and result hold the same value.
                System.Boolean @__out = this._stub.isProjectActionAllowed(@__in1, @__in2, @__in3);
                System.Boolean result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("isProjectActionAllowed", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                // The permission checks recognise three fault codes. Server.NullPointerException
                // from these operations goes to the unexpected-fault branch.
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isProjectActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isProjectActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("isProjectActionAllowed", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isProjectActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isProjectActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Same steps and fault mapping as isProjectActionAllowed, applied to a discussion
        /// identified by objectID.
        /// </summary>
        public bool isDiscussionActionAllowed(String loginToken, int objectID, int permissionID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = objectID;
                System.Int32 @__in3 = permissionID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "objectID", "permissionID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, objectID, permissionID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("isDiscussionActionAllowed", @__inParamNames, @__inParams);

                System.Boolean @__out = this._stub.isDiscussionActionAllowed(@__in1, @__in2, @__in3);
                System.Boolean result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("isDiscussionActionAllowed", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDiscussionActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDiscussionActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("isDiscussionActionAllowed", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDiscussionActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDiscussionActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Same steps and fault mapping as isProjectActionAllowed, applied to a document identified
        /// by objectID.
        /// </summary>
        public bool isDocumentActionAllowed(String loginToken, int objectID, int permissionID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = objectID;
                System.Int32 @__in3 = permissionID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "objectID", "permissionID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, objectID, permissionID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("isDocumentActionAllowed", @__inParamNames, @__inParams);

                System.Boolean @__out = this._stub.isDocumentActionAllowed(@__in1, @__in2, @__in3);
                System.Boolean result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("isDocumentActionAllowed", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDocumentActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDocumentActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("isDocumentActionAllowed", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDocumentActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDocumentActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Same steps and fault mapping as isProjectActionAllowed, applied to a document folder
        /// identified by objectID.
        /// </summary>
        public bool isDocumentFolderActionAllowed(String loginToken, int objectID, int permissionID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = objectID;
                System.Int32 @__in3 = permissionID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "objectID", "permissionID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, objectID, permissionID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("isDocumentFolderActionAllowed", @__inParamNames, @__inParams);

                System.Boolean @__out = this._stub.isDocumentFolderActionAllowed(@__in1, @__in2, @__in3);
                System.Boolean result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("isDocumentFolderActionAllowed", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDocumentFolderActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isDocumentFolderActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("isDocumentFolderActionAllowed", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDocumentFolderActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isDocumentFolderActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Same steps and fault mapping as isProjectActionAllowed, applied to a task list
        /// identified by objectID.
        /// </summary>
        public bool isTaskListActionAllowed(String loginToken, int objectID, int permissionID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                System.Int32 @__in2 = objectID;
                System.Int32 @__in3 = permissionID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "objectID", "permissionID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, objectID, permissionID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("isTaskListActionAllowed", @__inParamNames, @__inParams);

                System.Boolean @__out = this._stub.isTaskListActionAllowed(@__in1, @__in2, @__in3);
                System.Boolean result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("isTaskListActionAllowed", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isTaskListActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("isTaskListActionAllowed", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("isTaskListActionAllowed", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isTaskListActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("isTaskListActionAllowed", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }


        /// <summary>
        /// Fetches member IDs for a role and member type. The role is converted to the wire type
        /// before the call is announced, and a null role is sent as null.
        /// </summary>
        public int[] getMembers(String loginToken, com.dalrilia.remote.prc.collaboration.transport.client.XPRole role, int memberTypeID) {
            IXPStubAdapterInstrumentation xpStubAdapterInstrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity");
            
            try {
                System.String @__in1 = loginToken;
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role @__in2 = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.xpRoleToRole(role);
                System.Int32 @__in3 = memberTypeID;
                System.String[] @__inParamNames = new System.String[] {"loginToken", "role", "memberTypeID"};
                System.Object[] @__inParams = new System.Object[] {loginToken, role, memberTypeID};
                xpStubAdapterInstrumentation.onBeforeRemoteMethodCall("getMembers", @__inParamNames, @__inParams);

                // The int array is returned to the caller as the proxy produced it, with no
                // conversion step.
                System.Int32[] @__out = this._stub.getMembers(@__in1, @__in2, @__in3);
                System.Int32[] result = @__out;

                xpStubAdapterInstrumentation.onAfterRemoteMethodCall("getMembers", false, @__out);
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                String faultString = extractFaultString(ex);
                String detailFaultcodeLocalPart = ex.Code.Name;
                if (detailFaultcodeLocalPart == "Server.CollaborationException") {
                    XPCollaborationException declaredEx = new XPCollaborationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("getMembers", declaredEx);
                    throw declaredEx;
                }
                // As in storeRole, this operation also maps Server.NullPointerException to
                // XPNullPointerException.
                if (detailFaultcodeLocalPart == "Server.NullPointerException") {
                    XPNullPointerException declaredEx = new XPNullPointerException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("getMembers", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.AuthorizationException") {
                    XPAuthorizationException declaredEx = new XPAuthorizationException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallDeclaredException("getMembers", declaredEx);
                    throw declaredEx;
                }
                if (detailFaultcodeLocalPart == "Server.UndeclaredBackEndException") {
                    XPUndeclaredBackEndException te = new com.dalrilia.remote.rat.XPUndeclaredBackEndException(faultString);
                    xpStubAdapterInstrumentation.onRemoteMethodCallUndeclaredException("getMembers", te);
                    throw te;
                }
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("getMembers", ex);
                throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + detailFaultcodeLocalPart + ", faultstring: " + faultString + ").");
            }
            catch (System.Exception ex) {
                xpStubAdapterInstrumentation.onRemoteMethodCallTransportException("getMembers", ex);
                throw new com.dalrilia.remote.rat.XPTransportException(ex.Message);
            }
        }

        /// <summary>
        /// Strips proxy noise from a fault message. For example,
        /// "System.Web.Services.Protocols.SoapException: Denied\n   at com.dalrilia.remote.X"
        /// becomes "Denied".
        /// </summary>
        private string extractFaultString(SoapException fault){
            // Works on the fault's Message in two independent steps: drop a leading proxy prefix,
            // then cut at the first server stack-frame line.
            string orig = fault.Message;
            string ret = orig;
            string needle = "System.Web.Services.Protocols.SoapException: ";
            int idx = orig.IndexOf(needle);
            // The prefix is removed only when the message starts with it. If it appears later, as
            // in "Error: System.Web.Services.Protocols.SoapException: x", the text is left as it
            // is.
            if(idx == 0 )
                ret = orig.Substring(needle.Length);

            // The second search runs on the already-trimmed text, so both steps can apply to one
            // message.
            needle = "\n   at com.dalrilia.remote.";
            idx = ret.IndexOf(needle);
            // Everything from the first matching newline onward is dropped. A message with no such
            // frame, such as "Denied", is returned whole, and one that begins with the frame
            // becomes an empty string.
            if(idx != -1 )
                ret = ret.Substring(0, idx );

            return ret;
        }
    }
}
