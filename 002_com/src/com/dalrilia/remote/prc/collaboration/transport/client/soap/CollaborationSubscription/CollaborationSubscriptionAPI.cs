using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.io;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2;
using System.Xml;
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription
{
    /// <summary>
    /// SOAP proxy for the subscription service. Each operation uses RPC encoding, and its method
    /// name and namespace must match the service description, or the server will not recognize the
    /// call. Callers normally reach it through CollaborationSubscriptionAPIStubAdapter, which maps
    /// its faults to typed exceptions.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "CollaborationSubscriptionAPISoapBinding", Namespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl")]
    public class CollaborationSubscriptionAPI : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public CollaborationSubscriptionAPI()
     {
            // Placeholder address only. The adapter always overwrites Url with the real endpoint,
            // so a proxy built directly must have Url set before any call.
            this.Url = "http://tempuri.org";
        }  
     
        /// <summary>
        /// The in0 to in3 parameters are positional. They travel in the order of the object array
        /// below, which has to follow the server's operation signature and not the names.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSubscribedUserIDs", RequestNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl", ResponseNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubscribedUserIDsReturn")]
        public int[] getSubscribedUserIDs(string in0, int in1, int in2, int in3) {
            // Invoke raises a SoapException when the server returns a fault. The adapter relies on
            // that fault's Code to choose which typed exception to throw.
            object[] results = this.Invoke("getSubscribedUserIDs", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});

            // The single return part arrives as results[0]. The cast assumes the server sends an
            // integer array, so a null reply returns null instead of an empty array.
            return ((int[])(results[0]));
        }

        /// <summary>
        /// Asynchronous start of getSubscribedUserIDs. The returned handle must be passed to
        /// EndgetSubscribedUserIDs to get the result or the fault.
        /// </summary>
        public System.IAsyncResult BegingetSubscribedUserIDs(string in0, int in1, int in2, int in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubscribedUserIDs", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }

        public int[] EndgetSubscribedUserIDs(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any server fault here, not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }

        /// <summary>
        /// The order is session token, class, object, project and the user ids, which matches the
        /// adapter's subscribeUsers.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("subscribeUsers", RequestNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl", ResponseNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl")]
        public void subscribeUsers(string in0, int in1, int in2, int in3, int[] in4) {
            this.Invoke("subscribeUsers", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
        }

        /// <summary>
        /// Asynchronous counterpart of subscribeUsers. Faults only show up in EndsubscribeUsers.
        /// </summary>
        public System.IAsyncResult BeginsubscribeUsers(string in0, int in1, int in2, int in3, int[] in4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("subscribeUsers", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }

        public void EndsubscribeUsers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        /// <summary>
        /// Project-wide subscription. The boolean is sent last, after the user ids, as the
        /// operation signature requires.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("subscribeUsersToProject", RequestNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl", ResponseNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl")]
        public void subscribeUsersToProject(string in0, int in1, int[] in2, bool in3)
        {
            this.Invoke("subscribeUsersToProject", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
        }

        public System.IAsyncResult BeginsubscribeUsersToProject(string in0, int in1, int[] in2, bool in3, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("subscribeUsersToProject", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }

        public void EndsubscribeUsersToProject(System.IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes the same argument layout as subscribeUsers, but removes the subscriptions instead
        /// of adding them.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("unsubscribeUsers", RequestNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl", ResponseNamespace = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl")]
        public void unsubscribeUsers(string in0, int in1, int in2, int in3, int[] in4) {
            this.Invoke("unsubscribeUsers", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
        }

        /// <summary>
        /// Asynchronous counterpart of unsubscribeUsers. Faults only show up in
        /// EndunsubscribeUsers.
        /// </summary>
        public System.IAsyncResult BeginunsubscribeUsers(string in0, int in1, int in2, int in3, int[] in4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsubscribeUsers", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }

        public void EndunsubscribeUsers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    /// <summary> This class is the stub adapter for the Collaboration Session Service's subscription API.
    /// 
    /// <p> It communicates with the backend using SOAP over HTTP.
    /// 
    /// version 5.0
    /// </summary>
    public class CollaborationSubscriptionAPIStubAdapter : IXPCollaborationSubscriptionProcedures
    {

        /// <summary>
        /// One proxy per adapter, bound to a single endpoint for the adapter's whole lifetime.
        /// </summary>
        private CollaborationSubscriptionAPI _stub;
        private System.Uri _endPoint;

        /// <summary> Creates the adapter for the given endpoint.</summary>
        public CollaborationSubscriptionAPIStubAdapter(System.Uri endpointURL)
        {
            _endPoint = endpointURL;

            _stub = new CollaborationSubscriptionAPI();
            // Replaces the proxy's placeholder address. A null endpointURL throws here, before any
            // proxy call can happen.
            _stub.Url = endpointURL.ToString();
        }

        /// <summary> Gets the userids that are subscribed to an entity.  Note that all arguments are required.
        /// 
        /// </summary>
        /// <param name="loginToken">  The session login token.<br /><br />
        /// 
        /// </param>
        /// <param name="classID">  The entity's class identifier.<br /><br />
        /// 
        /// </param>
        /// <param name="objectID">  The entity's object identifier, or 
        /// CollaborationSession.OBJECT_ID_ALL to retrieve the union of users subscribed
        /// to this entity with those subscribed to all entities of the given class.<br /><br />
        /// 
        /// </param>
        /// <param name="projectID">  The entity's project identifier.
        /// 
        /// </param>
        /// <returns> The array of userids that are subscribed to the entity.
        /// 
        /// </returns>
        /// <exception cref="XPAuthorizationException"> if the authenticated and overridden users are not authorized
        /// to retrieve user subscriptions for the specified entity.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPIllegalArgumentException"> if the class,
        /// or project id is invalid, or not a number.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPCollaborationException"> if an unknown error condition has arisen relating to the Collaboration service.
        /// 
        /// </exception>
        /// <exception cref="XPTransportException">  if an unknown error condition has arisen not relating to the Collaboration service.
        /// 
        /// </exception>
        /// <exception cref="XPUndeclaredBackEndException">  if an unknown error condition has arisen relating to the Collaboration service.
        /// 
        ///  </exception>
        public int[] getSubscribedUserIDs(string loginToken, int classID, int objectID, int projectID)
        {
            // The instrumentation is looked up on every call. It receives before and after events
            // and exactly one exception event on each failure path.
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription");
            try
            {
                // These copies only pass the arguments unchanged to the proxy. No conversion is
                // done.
                System.String _tempLoginToken = loginToken;
                System.Int32 _tempClassID = classID;
                System.Int32 _tempObjectID = objectID;
                System.Int32 _tempProjectID = projectID;
                System.String[] parameterNames = { "loginToken", "classID", "objectID", "projectID" };
                // The values must stay in the same order as parameterNames, because the
                // instrumentation pairs them by index.
                System.Object[] parameterValues = { loginToken, classID, objectID, projectID };
                instrumentation.onBeforeRemoteMethodCall("getSubscribedUserIDs", parameterNames, parameterValues);
                System.Int32[] _tempReturnValue = _stub.getSubscribedUserIDs(_tempLoginToken, _tempClassID, _tempObjectID, _tempProjectID);
                System.Int32[] _returnValue = (_tempReturnValue);
                // false marks a call that returns a value, and the returned array is reported
                // alongside it.
                instrumentation.onAfterRemoteMethodCall("getSubscribedUserIDs", false, _tempReturnValue);
                return _returnValue;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // The fault text is cleaned first, so the typed exceptions carry only the server's
                // message without the SOAP prefix or any trailing stack lines.
                string faultStr = extractFaultString(e);
                // The fault code names the server-side exception type. Each known name maps to one
                // typed exception, and the strings must match the server exactly.
                string faultCode = e.Code.Name;
                switch (faultCode)
                {
                    case "Server.IllegalArgumentException":
                        XPIllegalArgumentException ide = new XPIllegalArgumentException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("getSubscribedUserIDs", ide);
                        throw ide;

                    case "Server.AuthorizationException":
                        XPAuthorizationException ade = new XPAuthorizationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("getSubscribedUserIDs", ade);
                        throw ade;

                    case "Server.CollaborationException":
                        XPCollaborationException collaborationException = new XPCollaborationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("getSubscribedUserIDs", collaborationException);
                        throw collaborationException;

                    // An undeclared backend error is reported through a separate instrumentation
                    // event from the declared faults.
                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(faultStr);
                        instrumentation.onRemoteMethodCallUndeclaredException("getSubscribedUserIDs", ube);
                        throw ube;

                    // Any fault code not listed here becomes a transport exception that keeps both
                    // the code and the text for diagnosis.
                    default:
                        instrumentation.onRemoteMethodCallTransportException("getSubscribedUserIDs", e);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultStr + ").");
                }
            }
            catch (System.Exception e)
            {
                // This catches failures outside SOAP faults, such as network or serialization
                // errors. The typed exceptions thrown in the SoapException block above do not come
                // back through here, because C# catch clauses belong to the try block and not to
                // each other.
                instrumentation.onRemoteMethodCallTransportException("getSubscribedUserIDs", e);
                // Only the message is kept. The original exception is not attached to the new one.
                throw new XPTransportException(e.Message);
            }
        }

        /// <summary> Subscribes the passed users to the given entity.  Null values are not allowed for any parameter. <br />
        /// 
        /// </summary>
        /// <param name="loginToken">  The session login token.<br /><br />
        /// 
        /// </param>
        /// <param name="classID">  The entity's class identifier.<br /><br />
        /// 
        /// </param>
        /// <param name="objectID">  The entity's object identifier.
        /// 
        /// </param>
        /// <param name="projectID">The entity's project identifier.
        /// 
        /// </param>
        /// <param name="userIDs">  The user identifiers to subscribe to the entity.<br /><br />
        /// 
        /// </param>
        /// <exception cref="XPCollaborationException"> if an unknown error condition has arisen relating to the Collaboration service.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPEncodedMultipleException"> if the class or project string id is not a number.  Only one of the id 
        /// encoded exception types will be thrown.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPAuthorizationException"> if the authenticated and overridden users are not authorized
        /// to retrieve user subscriptions for the specified entity.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPIllegalArgumentException"> if the class,
        /// or project string id is invalid, or not a number.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPNullPointerException"> if any parameter is null.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPTransportException">  if an unknown error condition has arisen not relating to the Collaboration service.
        /// 
        /// </exception>
        /// <exception cref="XPUndeclaredBackEndException">  if an unknown error condition has arisen relating to the Collaboration service.
        /// 
        /// </exception>
        ///  
        public void subscribeUsers(string loginToken, int classID, int objectID, int projectID, int[] userIDs)
        {
            com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription");
            try
            {
                System.String _tempLoginToken = loginToken;
                System.Int32 _tempClassID = classID;
                System.Int32 _tempObjectID = objectID;
                System.Int32 _tempProjectID = projectID;
                System.Int32[] _tempUserIDs = userIDs;
                System.String[] parameterNames = { "loginToken", "classID", "objectID", "projectID", "userIDs" };
                System.Object[] parameterValues = { loginToken, classID, objectID, projectID, userIDs };
                instrumentation.onBeforeRemoteMethodCall("subscribeUsers", parameterNames, parameterValues);
                _stub.subscribeUsers(_tempLoginToken, _tempClassID, _tempObjectID, _tempProjectID, _tempUserIDs);
                // true marks a void call, so null is reported as its result.
                instrumentation.onAfterRemoteMethodCall("subscribeUsers", true, null);
            }
            catch (SoapException e)
            {
                string faultStr = extractFaultString(e);
                string faultCode = e.Code.Name;
                switch (faultCode)
                {
                    case "Server.IllegalArgumentException":
                        XPIllegalArgumentException ide = new XPIllegalArgumentException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsers", ide);
                        throw ide;

                    case "Server.NullPointerException":
                        XPNullPointerException npe = new XPNullPointerException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsers", npe);
                        throw npe;

                    // This method also maps EncodedMultipleException. getSubscribedUserIDs does
                    // not map it and would report it as a transport error.
                    case "Server.EncodedMultipleException":
                        XPEncodedMultipleException eme = new XPEncodedMultipleException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsers", eme);
                        throw eme;

                    case "Server.CollaborationException":
                        XPCollaborationException collaborationException = new XPCollaborationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsers", collaborationException);
                        throw collaborationException;

                    case "Server.AuthorizationException":
                        XPAuthorizationException ade = new XPAuthorizationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsers", ade);
                        throw ade;

                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(faultStr);
                        instrumentation.onRemoteMethodCallUndeclaredException("subscribeUsers", ube);
                        throw ube;

                    default:
                        instrumentation.onRemoteMethodCallTransportException("subscribeUsers", e);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + faultStr + ").");
                }
            }
            catch (Exception e)
            {
                instrumentation.onRemoteMethodCallTransportException("subscribeUsers", e);
                throw new XPTransportException(e.Message);
            }
        }

        /// <summary> Subscribes the passed users to all creates in the given project.  Null values are not allowed for any parameter. 
        /// 
        /// </summary>
        /// <param name="loginToken">  The session login token.<br /><br />
        /// 
        /// </param>
        /// <param name="projectID">The entity's project identifier.
        /// 
        /// </param>
        /// <param name="userIDs">  The user identifiers to subscribe to the entity.<br /><br />
        /// 
        /// </param>
        /// <param name="notifyForAllCreation">if true, this flag indicates that user
        /// should be sent notifications for all new artifacts being creating in a given project
        /// 
        /// </param>
        /// <exception cref="XPCollaborationException"> if an unknown error condition has arisen
        /// 
        /// </exception>
        /// <exception cref="XPEncodedMultipleException"> if the project string id is not a number.
        /// 
        /// </exception>
        /// <exception cref="XPAuthorizationException"> if the authenticated and overridden users are not authorized
        /// to retrieve user subscriptions for the specified entity.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPIllegalArgumentException"> if the project string id is invalid, or not a number.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPNullPointerException"> if any parameter is null.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPTransportException">  if an unknown error condition has arisen not relating to the Collaboration service.
        /// 
        /// </exception>
        /// <exception cref="XPUndeclaredBackEndException">  if an unknown error condition has arisen relating to the Collaboration service.
        /// 
        /// </exception>
        ///  
        public void subscribeUsersToProject(String loginToken, int projectID, int[] userIDs, bool notifyForAllCreation)
        {
            IXPStubAdapterInstrumentation instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription");
            try
            {
                String _tempLoginToken = loginToken;
                int _tempProjectID = projectID;
                int[] _tempUserIDs = userIDs;
                bool _tempNotifyForAllCreation = notifyForAllCreation;

                String[] parameterNames = { "loginToken", "projectID", "userIDs", "notifyForAllCreation" };
                Object[] parameterValues = { loginToken, projectID, userIDs, notifyForAllCreation };
                instrumentation.onBeforeRemoteMethodCall("subscribeUsersToProject", parameterNames, parameterValues);
                _stub.subscribeUsersToProject(_tempLoginToken, _tempProjectID, _tempUserIDs, _tempNotifyForAllCreation);
                // true marks a void call, so null is reported as its result.
                instrumentation.onAfterRemoteMethodCall("subscribeUsersToProject", true, null);
            }
            catch (SoapException e)
            {
                string faultStr = extractFaultString(e);
                string faultCode = e.Code.Name;
                switch (faultCode)
                {
                    case "Server.IllegalArgumentException":
                        XPIllegalArgumentException ide = new XPIllegalArgumentException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsersToProject", ide);
                        throw ide;

                    case "Server.NullPointerException":
                        XPNullPointerException npe = new XPNullPointerException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsersToProject", npe);
                        throw npe;

                    // Mapped here as it is in subscribeUsers. unsubscribeUsers has no such case.
                    case "Server.EncodedMultipleException":
                        XPEncodedMultipleException eme = new XPEncodedMultipleException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsersToProject", eme);
                        throw eme;

                    case "Server.CollaborationException":
                        XPCollaborationException collaborationException = new XPCollaborationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsersToProject", collaborationException);
                        throw collaborationException;

                    case "Server.AuthorizationException":
                        XPAuthorizationException ade = new XPAuthorizationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("subscribeUsersToProject", ade);
                        throw ade;

                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(faultStr);
                        instrumentation.onRemoteMethodCallUndeclaredException("subscribeUsersToProject", ube);
                        throw ube;

                    default:
                        instrumentation.onRemoteMethodCallTransportException("subscribeUsersToProject", e);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " +
                        faultCode + ", faultstring: " + faultStr + ").");
                }
            }
            catch (Exception e)
            {
                instrumentation.onRemoteMethodCallTransportException("subscribeUsersToProject", e);
                throw new XPTransportException(e.Message);
            }
        }

        /// <summary> Unsubscribes the passed users from the given entity.  Null values are not allowed for any parameter. <br />
        /// 
        /// </summary>
        /// <param name="loginToken">  The session login token.<br /><br />
        /// 
        /// </param>
        /// <param name="classID">  The entity's class identifier.<br /><br />
        /// 
        /// </param>
        /// <param name="objectID">  The entity's object identifier.
        /// 
        /// </param>
        /// <param name="projectID">The entity's project identifier.
        /// 
        /// </param>
        /// <param name="userIDs">  The user identifiers to unsubscribe from the entity.<br /><br />
        /// 
        /// </param>
        /// <exception cref="XPCollaborationException"> if an unknown error condition has arisen relating to the Collaboration service.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPAuthorizationException"> if the authenticated and overridden users are not authorized
        /// to retrieve user subscriptions for the specified entity.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPIllegalArgumentException"> if the class or project string id is invalid, or not a number.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPNullPointerException"> if any parameter is null.<br /><br />
        /// 
        /// </exception>
        /// <exception cref="XPTransportException">  if an unknown error condition has arisen not relating to the Collaboration service.
        /// 
        /// </exception>
        /// <exception cref="XPUndeclaredBackEndException">  if an unknown error condition has arisen relating to the Collaboration service.
        /// 
        /// </exception>
        ///  
        public void unsubscribeUsers(string loginToken, int classID, int objectID, int projectID, int[] userIDs)
        {
            IXPStubAdapterInstrumentation instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription");
            try
            {
                System.String _tempLoginToken = loginToken;
                System.Int32 _tempClassID = classID;
                System.Int32 _tempObjectID = objectID;
                System.Int32 _tempProjectID = projectID;
                System.Int32[] _tempUserIDs = userIDs;
                System.String[] parameterNames = { "loginToken", "classID", "objectID", "projectID", "userIDs" };
                System.Object[] parameterValues = { loginToken, classID, objectID, projectID, userIDs };
                instrumentation.onBeforeRemoteMethodCall("unsubscribeUsers", parameterNames, parameterValues);
                _stub.unsubscribeUsers(_tempLoginToken, _tempClassID, _tempObjectID, _tempProjectID, _tempUserIDs);
                // true marks a void call, so null is reported as its result.
                instrumentation.onAfterRemoteMethodCall("unsubscribeUsers", true, null);
            }
            catch (SoapException e)
            {
                string faultStr = extractFaultString(e);
                string faultCode = e.Code.Name;
                // This switch has no EncodedMultipleException case, so that fault code falls to
                // the default and becomes a transport exception.
                switch (faultCode)
                {
                    case "Server.IllegalArgumentException":
                        XPIllegalArgumentException ide = new XPIllegalArgumentException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("unsubscribeUsers", ide);
                        throw ide;

                    case "Server.NullPointerException":
                        XPNullPointerException npe = new XPNullPointerException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("unsubscribeUsers", npe);
                        throw npe;

                    case "Server.CollaborationException":
                        XPCollaborationException collaborationException = new XPCollaborationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("unsubscribeUsers", collaborationException);
                        throw collaborationException;

                    case "Server.AuthorizationException":
                        XPAuthorizationException ade = new XPAuthorizationException(faultStr);
                        instrumentation.onRemoteMethodCallDeclaredException("unsubscribeUsers", ade);
                        throw ade;

                    case "Server.UndeclaredBackEndException":
                        XPUndeclaredBackEndException ube = new XPUndeclaredBackEndException(faultStr);
                        instrumentation.onRemoteMethodCallUndeclaredException("unsubscribeUsers", ube);
                        throw ube;

                    default:
                        instrumentation.onRemoteMethodCallTransportException("unsubscribeUsers", e);
                        throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " +
                        faultCode + ", faultstring: " + faultStr + ").");
                }
            }
            catch (Exception e)
            {
                instrumentation.onRemoteMethodCallTransportException("unsubscribeUsers", e);
                throw new XPTransportException(e.Message);
            }
        }

        //extract the fault string out of the SoapException
        private string extractFaultString(System.Web.Services.Protocols.SoapException fault)
        {
            // Strips the wrapper that SOAP adds to the server message. For example,
            // "System.Web.Services.Protocols.SoapException: Bad id\n   at com.dalrilia.remote.X"
            // becomes "Bad id".
            String faultStr = fault.Message;
            string faultStripped = faultStr;
            string ssePrefix = "System.Web.Services.Protocols.SoapException: ";
            int ssePrefixIndex = faultStr.IndexOf(ssePrefix);
            // The prefix is removed only when the message starts with it, not wherever it appears
            // inside.
            if (ssePrefixIndex == 0)
                faultStripped = faultStr.Substring(ssePrefix.Length);
            // A stack line is recognized only by a newline, three spaces and this namespace.
            // Everything from the first such line onward is dropped, and other stack frames are
            // left in place.
            string lingeringStackLineIndicator = "\n   at com.dalrilia.remote.";
            int lingeringStackLineIndex = faultStripped.IndexOf(lingeringStackLineIndicator);
            if (lingeringStackLineIndex != -1)
                faultStripped = faultStripped.Substring(0, lingeringStackLineIndex);
            return faultStripped;
        }
    }

    /// <summary> This class is meant to be used for the conversion of DTO objects (between RAT 
    /// 	  and WSDL/Proxy classes).
    /// 
    /// <p>
    /// This class' methods assume a thread-safe implementation.
    /// Threads should block until conversion is complete.
    /// </p>
    /// </summary>
    /// <version>  5.0
    /// </version>
    public sealed class DTOConverter
    {
        /// <summary> Private constructor for non-instantiability.</summary>
        private DTOConverter()
        {
        }

        /// <summary> Converts an <assoc>XPBinaryContainer</assoc> object to that of 
        /// an <assoc>Microsoft.Web.Services2.Dime.DimeAttachment</assoc> object.
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="XPBinaryContainer"/> object.</param>
        /// <returns>The converted output object in the form of an <see cref="Microsoft.Web.Services2.Attachments.Attachment"/> object.</returns>
        public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input)
        {
            if (input == null)
                return null;
            else
            {
                // The name is read but never put into the attachment. Only the content type and
                // the stream are carried over.
                Attachment output = null;
                System.String name = input.getName();
                System.String mimeType = input.getContentType();
                System.IO.Stream stream = input.retrieveInputStream().GetUnderlyingObject();
                // The stream is handed over, not copied, so it must stay open until the attachment
                // has been sent.
                output = new DimeAttachment(mimeType, TypeFormat.MediaType, stream);

                return output;
            }
        }

        /// <summary> Converts an <assoc>Microsoft.Web.Services2.Attachments.Attachment</assoc> object to a 
        /// <assoc>XPBinaryContainer</assoc> object
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="Attachment"/> object.</param>
        /// <returns>An <assoc>XPBinaryContainer</assoc> object.</returns>
        public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input)
        {
            if (input == null)
                return null;
            else
            {
                XPBinaryContainer output = null;
                System.String name = input.Id;
                System.String type = input.ContentType;
                // The attachment Id becomes the container name. The stream is wrapped rather than
                // read, so the container shares its position with the attachment.
                output = new XPBinaryContainer(name, type, new XPInputStream(input.Stream));

                return output;
            }
        }

        /// <summary> Converts an <see cref="System.Object"/> object to a
        /// <see cref="com.dalrilia.openfoundation.util.XPDateTime"/> object.
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="System.Object"/> object.</param>
        /// <returns> An <see cref="com.dalrilia.openfoundation.util.XPDateTime"/> object, or the input itself if it is not a date.</returns>
        public static Object nativeObjectToXPObject(Object input)
        {
            // Only DateTime values are converted. All other values, including other date types,
            // are returned as the same reference.
            if (input == null)
                return null;
            else if (input is System.DateTime)
                return new XPDateTime((System.DateTime)input);
            else
                return input;
        }

        /// <summary> Converts an <see cref="com.dalrilia.openfoundation.util.XPDateTime"/> object
        /// to a <see cref="System.Object"/> object.
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="System.Object"/> object.</param>
        /// <returns>The converted output object in the form of a <see cref="System.Object"/> object.</returns>
        public static Object xpObjectToNativeObject(Object input)
        {
            // This is the inverse of nativeObjectToXPObject, so a value passed through both
            // returns to its original form.
            if (input == null)
                return null;
            else if (input is XPDateTime)
                return ((XPDateTime)input).GetUnderlyingObject();
            else
                return input;
        }

        /// <summary> Iterates over an array of native objects and executes the corresponding native object to
        /// XPObject conversion for each piece of data in the array. The input array remains
        /// untouched, the conversion equivalents are placed in a new object array and returned.
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="System.Object"/> object array.</param>
        /// <returns>The converted output object in the form of a <see cref="System.Object"/> object array.</returns>
        public static System.Object[] nativeObjectArrayToXPObjectArray(System.Object[] input)
        {
            if (input == null)
                return null;

            // The output array has the same length as the input, and null elements stay null. An
            // empty input gives a new empty array.
            System.Object[] output = new System.Object[input.Length];
            for (int i = 0; i < input.Length; i++)
            {
                output[i] = nativeObjectToXPObject(input[i]);
            }
            return output;
        }

        /// <summary> Iterates over an array of XPObjects and executes the corresponding XPObject to
        /// native object conversion for each piece of data in the array.  The input array remains
        /// untouched, the conversion equivalents are placed in a new object array and returned.  
        /// 
        /// </summary>
        /// <param name="input">The given <see cref="System.Object"/>  object array.</param>
        /// <returns> The converted output in the form of a <see cref="System.Object"/> object array.</returns> 
        public static System.Object[] xpObjectArrayToNativeObjectArray(System.Object[] input)
        {
            if (input == null)
                return null;

            // The output array has the same length as the input, and null elements stay null. An
            // empty input gives a new empty array.
            System.Object[] output = new System.Object[input.Length];
            for (int i = 0; i < input.Length; i++)
            {
                output[i] = xpObjectToNativeObject(input[i]);
            }
            return output;
        }
    }
}
