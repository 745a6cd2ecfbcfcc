/*
 * Acts as a SOAP client proxy, built on SoapHttpClientProtocol, for the task-list service's
 * operations. Each operation has three forms: a blocking call that passes its name and arguments
 * to Invoke, and a Begin/End pair that sends the same request through BeginInvoke and EndInvoke.
 * The name string must match a method that carries SoapRpcMethodAttribute, because the framework
 * looks that method up to build the RPC-encoded envelope from its parameters in order. The
 * SoapInclude list tells the serializer which extra types it may meet inside encoded messages.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationTaskListAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryOrder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EncodedMultipleException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CollaborationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    public class CollaborationTaskListAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CollaborationTaskListAPI() {
            // Each request goes to Url as it is at call time, so a caller must set the service
            // address after construction, as the subscription adapter does for its own stub; if
            // Url is left alone, every call goes to this fixed address.
            this.Url = "http://tempuri.org";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("copyTaskLists", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        public void copyTaskLists(string in0, int in1, int in2, int[] in3) {
            // Invoke serializes the four arguments by position against this method's parameter
            // list and blocks until the reply arrives; there is no return value so the result
            // array is dropped, but a server fault still surfaces here as SoapException.
            this.Invoke("copyTaskLists", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyTaskLists(string in0, int in1, int in2, int[] in3, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; callback runs when it finishes, asyncState
            // rides along on the returned IAsyncResult, and that IAsyncResult must later be handed
            // to EndcopyTaskLists.
            return this.BeginInvoke("copyTaskLists", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyTaskLists(System.IAsyncResult asyncResult) {
            // Must still be called although nothing is returned, because EndInvoke waits for a
            // request that is still running and rethrows any fault or transport error it met.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createSubTask", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createSubTaskReturn")]
        public Task createSubTask(string in0, int in1, Task in2) {
            // The Task argument is written as an encoded value, and the reply part is read under
            // the createSubTask return name given by the return attribute.
            object[] results = this.Invoke("createSubTask", new object[] {
                        in0,
                        in1,
                        in2});
            // The return value is always at index 0 of the results; a deserialized value of
            // another type raises InvalidCastException, while a null reply element passes through
            // as null.
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateSubTask(string in0, int in1, Task in2, System.AsyncCallback callback, object asyncState) {
            // The array order here must follow createSubTask's parameter order, since BeginInvoke
            // resolves the method from the name string and maps the values by position.
            return this.BeginInvoke("createSubTask", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task EndcreateSubTask(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, so when it is called from the completion callback it
            // returns at once.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSubTasks", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubTasksReturn")]
        public Task[] getSubTasks(string in0, int in1, int in2) {
            // The two integers are sent as in1 and in2 in that order, and this proxy gives them no
            // meaning of its own, so swapping them would send the wrong values to the server
            // without any error here.
            object[] results = this.Invoke("getSubTasks", new object[] {
                        in0,
                        in1,
                        in2});
            // A null reply element becomes a null array rather than an empty one, so callers have
            // to check for null before they iterate.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSubTasks(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubTasks", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndgetSubTasks(System.IAsyncResult asyncResult) {
            // Same unwrapping as getSubTasks: the Task array is the first and only entry of the
            // results.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTask", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTaskReturn")]
        public Task getTask(string in0, int in1) {
            // Takes only the token string and one integer; the reply is deserialized into the Task
            // type named on this method's signature.
            object[] results = this.Invoke("getTask", new object[] {
                        in0,
                        in1});
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTask(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTask", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task EndgetTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTaskDependenciesOrTaskDependents", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTaskDependenciesOrTaskDependentsReturn")]
        public Task[] getTaskDependenciesOrTaskDependents(string in0, int in1, bool in2) {
            // The boolean goes out as the third encoded argument; the proxy never branches on it,
            // so any choice it drives is made on the server.
            object[] results = this.Invoke("getTaskDependenciesOrTaskDependents", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTaskDependenciesOrTaskDependents(string in0, int in1, bool in2, System.AsyncCallback callback, object asyncState) {
            // The callback and state are passed through untouched; a fault in this call surfaces
            // only when EndgetTaskDependenciesOrTaskDependents runs.
            return this.BeginInvoke("getTaskDependenciesOrTaskDependents", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndgetTaskDependenciesOrTaskDependents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTaskList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTaskListReturn")]
        public TaskList getTaskList(string in0, int in1) {
            // Returns a single TaskList rather than an array; a missing list on the server side
            // would reach the caller as null or as a fault, never as an empty object made here.
            object[] results = this.Invoke("getTaskList", new object[] {
                        in0,
                        in1});
            return ((TaskList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTaskList(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTaskList", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskList EndgetTaskList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryTaskLists", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryTaskListsReturn")]
        public TaskList[] queryTaskLists(string in0, int in1, TaskListFilter in2) {
            // The filter object is sent whole as an encoded struct; the proxy does no null check
            // on it before sending.
            object[] results = this.Invoke("queryTaskLists", new object[] {
                        in0,
                        in1,
                        in2});
            return ((TaskList[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginqueryTaskLists(string in0, int in1, TaskListFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryTaskLists", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskList[] EndqueryTaskLists(System.IAsyncResult asyncResult) {
            // Casts the first result to a TaskList array, in the same way as the synchronous
            // queryTaskLists.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryTasksInProject", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryTasksInProjectReturn")]
        public Task[] queryTasksInProject(string in0, int in1, TaskFilter in2) {
            // Has the same signature as queryTasksInTaskList; only the operation name in the
            // request tells the server which scope the integer names, so the two must not be
            // confused.
            object[] results = this.Invoke("queryTasksInProject", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginqueryTasksInProject(string in0, int in1, TaskFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryTasksInProject", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndqueryTasksInProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryTasksInTaskList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryTasksInTaskListReturn")]
        public Task[] queryTasksInTaskList(string in0, int in1, TaskFilter in2) {
            // The integer here is sent with the same position and type as in queryTasksInProject,
            // so the name string is the only thing that sets the two requests apart.
            object[] results = this.Invoke("queryTasksInTaskList", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginqueryTasksInTaskList(string in0, int in1, TaskFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryTasksInTaskList", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndqueryTasksInTaskList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeTask", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        public void removeTask(string in0, int in1) {
            // No reply value is read back; success is shown only by the absence of a
            // SoapException.
            this.Invoke("removeTask", new object[] {
                        in0,
                        in1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTask(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTask", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveTask(System.IAsyncResult asyncResult) {
            // Call this even when the result is not needed, or a fault from the removal goes
            // unseen.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeTaskList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        public void removeTaskList(string in0, int in1) {
            // Like removeTask, this is a void request whose outcome is known only by whether a
            // SoapException is thrown.
            this.Invoke("removeTaskList", new object[] {
                        in0,
                        in1});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTaskList(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTaskList", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveTaskList(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeTask", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeTaskReturn")]
        public Task storeTask(string in0, Task in1) {
            // The reply Task is a new object built by deserialization, not the instance that was
            // passed in, so callers should use the returned value to see what the server stored.
            object[] results = this.Invoke("storeTask", new object[] {
                        in0,
                        in1});
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstoreTask(string in0, Task in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeTask", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task EndstoreTask(System.IAsyncResult asyncResult) {
            // Like storeTask, returns the server's copy of the Task taken from index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeTaskList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeTaskListReturn")]
        public TaskList storeTaskList(string in0, TaskList in1) {
            // Sends the whole TaskList and returns the server's version; the argument object is
            // left unchanged by the call.
            object[] results = this.Invoke("storeTaskList", new object[] {
                        in0,
                        in1});
            return ((TaskList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstoreTaskList(string in0, TaskList in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeTaskList", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskList EndstoreTaskList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1) {
            // Unlike the other operations here, its request and response namespaces come from the
            // document API's WSDL; the name string still has to match this method for Invoke to
            // find it.
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1});
            return ((ObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetObjectReferences(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            // Ends the request begun by BegingetObjectReferences and casts its first result to an
            // ObjectReference array; a null reply element stays null.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }

    }
}
