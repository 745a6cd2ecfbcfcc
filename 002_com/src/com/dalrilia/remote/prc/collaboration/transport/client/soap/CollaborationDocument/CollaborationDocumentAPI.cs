/*
 * Exposes remote SOAP operations that work on Document, DocumentFolder and related types as a
 * client proxy, giving each operation a blocking method and a Begin/End pair for asynchronous use.
 * Every method packs its arguments into an object array in declared order and passes it, with its
 * own method name, to the SoapHttpClientProtocol base class. The base class serializes the
 * arguments as SOAP-encoded RPC, posts them over HTTP to Url and deserializes the reply into an
 * object array, whose first element is cast to the declared return type. Void operations discard
 * that array, and their success is shown only by the absence of an exception. The only state is
 * inherited: Url, credentials, timeout and similar settings, which each call reads when it runs,
 * so they must be set before the first operation.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    // DebuggerStepThrough makes the debugger step over these wrappers, DesignerCategory opens the
    // class in the code editor rather than a designer, and WebServiceBinding names the binding and
    // its namespace. Each SoapInclude tells the serializer about a type that can appear in
    // SOAP-encoded messages without being named in a method signature, including every exception
    // type listed. Dropping one can make the serializer fail on replies that contain that type.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationDocumentAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.PermissionDeniedException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.EncodedMultipleException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.DocumentVersion))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.QueryOrder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.CollaborationException))]
    public class CollaborationDocumentAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Sets only Url; authentication, timeout and proxy settings stay at the base class
        // defaults until a caller assigns them.
        public CollaborationDocumentAPI() {
            // Invoke and BeginInvoke post to whatever Url holds at call time, so a caller must
            // assign the real service endpoint before any operation. A call made with this value
            // goes to this host.
            this.Url = "http://tempuri.org";
        }

        // RPC style with SOAP encoding: the first argument is the SOAPAction value, and the
        // request and response wrapper elements both use the binding namespace. The return
        // attribute names the response element that carries the result.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkInDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkInDocumentReturn")]
        public Document checkInDocument(string in0, int in1, string in2, string in3, BinaryContainer in4, bool in5) {
            // Invoke looks up this method's attributes by the name string, so the string must stay
            // equal to the C# method name. The array order must match the parameter order, because
            // the values are written in sequence under the names in0 through in5.
            object[] results = this.Invoke("checkInDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5});
            // results[0] holds the deserialized return value. The cast throws InvalidCastException
            // if the reply carries another type, and gives null if the value is null.
            return ((Document)(results[0]));
        }
        
        // Starts the same operation without blocking. The name must still be checkInDocument
        // because BeginInvoke reads that synchronous method's attributes. callback runs when the
        // call completes, and asyncState comes back through IAsyncResult.AsyncState.
        public System.IAsyncResult BegincheckInDocument(string in0, int in1, string in2, string in3, BinaryContainer in4, bool in5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkInDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5}, callback, asyncState);
        }
        
        // Takes the IAsyncResult that BegincheckInDocument returned on this same instance.
        // EndInvoke blocks until that call completes and rethrows any fault or transport error
        // raised during it.
        public Document EndcheckInDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
        
        // Sends a string and an int, and expects a Document back under checkOutDocumentReturn.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkOutDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkOutDocumentReturn")]
        public Document checkOutDocument(string in0, int in1) {
            // Only two arguments, so the array has two entries in the order in0, in1.
            object[] results = this.Invoke("checkOutDocument", new object[] {
                        in0,
                        in1});
            return ((Document)(results[0]));
        }
        
        // A server fault is not raised by this method; it surfaces when EndcheckOutDocument is
        // called.
        public System.IAsyncResult BegincheckOutDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkOutDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Casts the first result to Document exactly as checkOutDocument does, so the blocking and
        // asynchronous paths return the same shape.
        public Document EndcheckOutDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
        
        // Void operation with no return attribute: the reply is read only to detect a fault. Its
        // seven parameters include two int arrays, which are sent as SOAP-encoded arrays.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("copyToFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void copyToFolder(string in0, int in1, int in2, int[] in3, int[] in4, bool in5, string in6) {
            // The array returned by Invoke is ignored; a normal return means the server sent no
            // fault.
            this.Invoke("copyToFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6});
        }
        
        // Argument order must mirror copyToFolder exactly, because BeginInvoke maps these values
        // onto that method's parameters.
        public System.IAsyncResult BegincopyToFolder(string in0, int in1, int in2, int[] in3, int[] in4, bool in5, string in6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyToFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6}, callback, asyncState);
        }
        
        // Calling it is the only way to learn whether the asynchronous copyToFolder failed, since
        // EndInvoke rethrows its fault here.
        public void EndcopyToFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        // Same string and int pair as checkOutDocument; the Document is read from
        // getDocumentReturn.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentReturn")]
        public Document getDocument(string in0, int in1) {
            object[] results = this.Invoke("getDocument", new object[] {
                        in0,
                        in1});
            return ((Document)(results[0]));
        }
        
        // The operation name passed here must match getDocument, whose attributes define the
        // request.
        public System.IAsyncResult BegingetDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Returns the same Document cast as getDocument once the asynchronous call has finished.
        public Document EndgetDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
        
        // Takes a string and two ints and returns a BinaryContainer, the same type that
        // checkInDocument and insertNewDocument accept as input.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentContent", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentContentReturn")]
        public BinaryContainer getDocumentContent(string in0, int in1, int in2) {
            // Three values in declared order: in0, then in1, then in2. Swapping the two ints
            // compiles but sends them under each other's names.
            object[] results = this.Invoke("getDocumentContent", new object[] {
                        in0,
                        in1,
                        in2});
            // The cast succeeds only if results[0] is a BinaryContainer or null.
            return ((BinaryContainer)(results[0]));
        }
        
        // Starts getDocumentContent asynchronously; the reply is read only when
        // EndgetDocumentContent is called.
        public System.IAsyncResult BegingetDocumentContent(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentContent", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Blocks until the content has arrived and been deserialized.
        public BinaryContainer EndgetDocumentContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BinaryContainer)(results[0]));
        }
        
        // Returns a single DocumentFolder. getTopLevelDocumentFolder below has the identical
        // signature and differs only in the operation name it sends.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentFolderReturn")]
        public DocumentFolder getDocumentFolder(string in0, int in1) {
            object[] results = this.Invoke("getDocumentFolder", new object[] {
                        in0,
                        in1});
            // A nil return element gives null here, so callers should check before using the
            // folder.
            return ((DocumentFolder)(results[0]));
        }
        
        // Asynchronous form of getDocumentFolder; argument order matches that method.
        public System.IAsyncResult BegingetDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public DocumentFolder EndgetDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }
        
        // Returns an array: the SOAP-encoded reply array is deserialized into DocumentVersion[].
        // DocumentVersion is also among the SoapInclude types on the class.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentVersions", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentVersionsReturn")]
        public DocumentVersion[] getDocumentVersions(string in0, int in1) {
            object[] results = this.Invoke("getDocumentVersions", new object[] {
                        in0,
                        in1});
            // An empty reply array gives a zero-length array, while a nil return element gives
            // null, so callers should handle both.
            return ((DocumentVersion[])(results[0]));
        }
        
        // Asynchronous form of getDocumentVersions.
        public System.IAsyncResult BegingetDocumentVersions(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentVersions", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Same array cast as getDocumentVersions, applied once the call has finished.
        public DocumentVersion[] EndgetDocumentVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentVersion[])(results[0]));
        }
        
        // Also returns an array, here of ObjectReference, which is another of the SoapInclude
        // types.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1) {
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1});
            // Like getDocumentVersions, this can give either an empty array or null.
            return ((ObjectReference[])(results[0]));
        }
        
        // Asynchronous form of getObjectReferences.
        public System.IAsyncResult BegingetObjectReferences(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }
        
        // The only operation in this class with a value-type result: Invoke returns the int boxed
        // in results[0].
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPublishedToPortalDocumentID", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPublishedToPortalDocumentIDReturn")]
        public int getPublishedToPortalDocumentID(string in0, int in1) {
            object[] results = this.Invoke("getPublishedToPortalDocumentID", new object[] {
                        in0,
                        in1});
            // Unboxing with (int) needs a boxed int. A null in results[0] would throw
            // NullReferenceException instead of giving zero.
            return ((int)(results[0]));
        }
        
        // Asynchronous form of getPublishedToPortalDocumentID.
        public System.IAsyncResult BegingetPublishedToPortalDocumentID(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPublishedToPortalDocumentID", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public int EndgetPublishedToPortalDocumentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the synchronous method: results[0] must hold a boxed int.
            return ((int)(results[0]));
        }
        
        // Same parameters and return type as getDocumentFolder; only the operation name differs.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTopLevelDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTopLevelDocumentFolderReturn")]
        public DocumentFolder getTopLevelDocumentFolder(string in0, int in1) {
            object[] results = this.Invoke("getTopLevelDocumentFolder", new object[] {
                        in0,
                        in1});
            return ((DocumentFolder)(results[0]));
        }
        
        // Asynchronous form of getTopLevelDocumentFolder.
        public System.IAsyncResult BegingetTopLevelDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTopLevelDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Casts to DocumentFolder, so a nil reply gives null.
        public DocumentFolder EndgetTopLevelDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }
        
        // Seven arguments: a string, an int, a Document, two strings, a BinaryContainer and a
        // bool. Document and BinaryContainer are written as SOAP-encoded objects, and the server's
        // Document comes back.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertNewDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertNewDocumentReturn")]
        public Document insertNewDocument(string in0, int in1, Document in2, string in3, string in4, BinaryContainer in5, bool in6) {
            // in3 and in4 are both strings, so swapping them still compiles but sends each value
            // under the other's parameter name.
            object[] results = this.Invoke("insertNewDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6});
            // The returned Document is built from the reply, so it is a separate object from the
            // in2 argument.
            return ((Document)(results[0]));
        }
        
        // Argument order must match insertNewDocument, whose attributes BeginInvoke reads.
        public System.IAsyncResult BegininsertNewDocument(string in0, int in1, Document in2, string in3, string in4, BinaryContainer in5, bool in6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insertNewDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6}, callback, asyncState);
        }
        
        // Returns the server's Document once the asynchronous insert completes, or rethrows its
        // fault.
        public Document EndinsertNewDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
        
        // Sends a DocumentFolder and a bool after the string and int, and returns a DocumentFolder
        // read from insertNewFolderReturn.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertNewFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertNewFolderReturn")]
        public DocumentFolder insertNewFolder(string in0, int in1, DocumentFolder in2, bool in3) {
            object[] results = this.Invoke("insertNewFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // As with insertNewDocument, the folder returned is built from the reply rather than
            // being in2.
            return ((DocumentFolder)(results[0]));
        }
        
        // Asynchronous form of insertNewFolder.
        public System.IAsyncResult BegininsertNewFolder(string in0, int in1, DocumentFolder in2, bool in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insertNewFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        // Casts the reply to DocumentFolder after the call completes.
        public DocumentFolder EndinsertNewFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }
        
        // Takes an int array and a DocumentFilter. queryDocumentsInProjects below has the same
        // parameter and return types, so only the operation name decides which server operation
        // runs.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDocumentsInFolders", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentsInFoldersReturn")]
        public Document[] queryDocumentsInFolders(string in0, int[] in1, DocumentFilter in2) {
            object[] results = this.Invoke("queryDocumentsInFolders", new object[] {
                        in0,
                        in1,
                        in2});
            // The result can be an empty array or null, depending on what the reply holds.
            return ((Document[])(results[0]));
        }
        
        // Asynchronous form of queryDocumentsInFolders.
        public System.IAsyncResult BeginqueryDocumentsInFolders(string in0, int[] in1, DocumentFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentsInFolders", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Casts to Document[] once the call completes.
        public Document[] EndqueryDocumentsInFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }
        
        // Same parameter and return types as queryDocumentsInFolders.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDocumentsInProjects", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentsInProjectsReturn")]
        public Document[] queryDocumentsInProjects(string in0, int[] in1, DocumentFilter in2) {
            object[] results = this.Invoke("queryDocumentsInProjects", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Document[])(results[0]));
        }
        
        // Asynchronous form of queryDocumentsInProjects.
        public System.IAsyncResult BeginqueryDocumentsInProjects(string in0, int[] in1, DocumentFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentsInProjects", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Casts to Document[] once the call completes.
        public Document[] EndqueryDocumentsInProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }
        
        // Follows the two document queries but takes a DocumentFolderFilter and returns
        // DocumentFolder[].
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryFolders", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryFoldersReturn")]
        public DocumentFolder[] queryFolders(string in0, int[] in1, DocumentFolderFilter in2) {
            object[] results = this.Invoke("queryFolders", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DocumentFolder[])(results[0]));
        }
        
        // Asynchronous form of queryFolders.
        public System.IAsyncResult BeginqueryFolders(string in0, int[] in1, DocumentFolderFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryFolders", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Casts to DocumentFolder[] once the call completes.
        public DocumentFolder[] EndqueryFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder[])(results[0]));
        }
        
        // Void operation taking a string and an int; a normal return means the server reported no
        // fault.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void removeDocument(string in0, int in1) {
            this.Invoke("removeDocument", new object[] {
                        in0,
                        in1});
        }
        
        // Asynchronous form of removeDocument.
        public System.IAsyncResult BeginremoveDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Only rethrows a fault from the asynchronous removeDocument; there is no value to return.
        public void EndremoveDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        // Same shape as removeDocument but sends the operation name removeDocumentFolder.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void removeDocumentFolder(string in0, int in1) {
            this.Invoke("removeDocumentFolder", new object[] {
                        in0,
                        in1});
        }
        
        // Asynchronous form of removeDocumentFolder.
        public System.IAsyncResult BeginremoveDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Only rethrows a fault from the asynchronous removeDocumentFolder.
        public void EndremoveDocumentFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        // Has no int argument, unlike most operations here: the Document itself is sent as in1
        // with a bool, and the server's Document comes back under storeDocumentReturn.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDocumentReturn")]
        public Document storeDocument(string in0, Document in1, bool in2) {
            object[] results = this.Invoke("storeDocument", new object[] {
                        in0,
                        in1,
                        in2});
            // The returned Document is a separate object built from the reply, not in1.
            return ((Document)(results[0]));
        }
        
        // Asynchronous form of storeDocument.
        public System.IAsyncResult BeginstoreDocument(string in0, Document in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDocument", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Casts the reply to Document once the call completes.
        public Document EndstoreDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
        
        // Mirrors storeDocument with DocumentFolder in place of Document.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDocumentFolderReturn")]
        public DocumentFolder storeDocumentFolder(string in0, DocumentFolder in1, bool in2) {
            object[] results = this.Invoke("storeDocumentFolder", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DocumentFolder)(results[0]));
        }
        
        // Asynchronous form of storeDocumentFolder.
        public System.IAsyncResult BeginstoreDocumentFolder(string in0, DocumentFolder in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDocumentFolder", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        // Casts the reply to DocumentFolder once the call completes.
        public DocumentFolder EndstoreDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }
        
        // Sends a string and an int and returns a Document read from undoDocumentCheckoutReturn.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("undoDocumentCheckout", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("undoDocumentCheckoutReturn")]
        public Document undoDocumentCheckout(string in0, int in1) {
            object[] results = this.Invoke("undoDocumentCheckout", new object[] {
                        in0,
                        in1});
            return ((Document)(results[0]));
        }
        
        // Asynchronous form of undoDocumentCheckout; the operation name must match that method.
        public System.IAsyncResult BeginundoDocumentCheckout(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("undoDocumentCheckout", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        // Blocks until the asynchronous undoDocumentCheckout completes, then returns its Document
        // or rethrows its fault.
        public Document EndundoDocumentCheckout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
    }
}
