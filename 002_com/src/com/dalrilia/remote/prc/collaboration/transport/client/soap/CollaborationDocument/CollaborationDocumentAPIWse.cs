/*
 * Calls a remote document and folder service over SOAP RPC: CollaborationDocumentAPIWse exposes
 * each remote operation as a blocking method plus a Begin/End pair, and the plain classes below
 * are the shapes the XML serializer reads and writes for arguments and results. Every call packs
 * its arguments by position into an object array, hands it to the inherited Invoke or BeginInvoke,
 * and casts element 0 of the returned array to the declared return type. The proxy declares no
 * fields of its own; the endpoint lives in the inherited Url, which must point at the service
 * before the first call. For asynchronous use, each Begin call must be followed by the End call of
 * the same operation, given the IAsyncResult that Begin returned.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services2;
    

    /// <summary>
    /// SoapInclude registers each listed type with the XML serializer, so a value that arrives on
    /// the wire under one of these SOAP type names (for example inside an object-typed field or an
    /// array) can be mapped to a .NET class; a type not listed and not reachable from a method
    /// signature cannot be deserialized. DebuggerStepThrough makes the debugger step over these
    /// members unless a breakpoint is set inside one.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PermissionDeniedException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryOrder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EncodedMultipleException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DocumentVersion))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CollaborationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationDocumentAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class CollaborationDocumentAPIWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Stores the endpoint that every later Invoke and BeginInvoke posts to; assigning Url
        /// again later sends only the following calls from this instance to the new address.
        /// </summary>
        public CollaborationDocumentAPIWse(string Url) {
            this.Url = Url;
        }
        
        /// <summary>
        /// Starts with a fixed default endpoint, so a caller that needs another server assigns Url
        /// afterwards or uses the string constructor instead.
        /// </summary>
        public CollaborationDocumentAPIWse() {
            this.Url = "http://tempuri.org";
        }

        /// <summary>
        /// The attribute's first argument is the SOAP action; the request element takes the C#
        /// method name, and the parameters go out as elements named in0 to in5 in this order, so
        /// renaming the method or any parameter changes the message the server receives. The
        /// response element checkInDocumentReturn is what ends up in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkInDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkInDocumentReturn")]
        public Document checkInDocument(string in0, int in1, string in2, string in3, BinaryContainer in4, bool in5) {
            // Invoke pairs these values with the method's parameters by position, so this order
            // must match the signature: swapping in2 and in3 here would send each string under the
            // other's element name without any error.
            object[] results = this.Invoke("checkInDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5});
            // A SOAP fault from the server makes Invoke throw a SoapException before this line
            // runs; otherwise a nil return element reaches here as null, which the reference cast
            // passes through unchanged.
            return ((Document)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking; callback, if not null, runs when the response
        /// arrives, and asyncState comes back through the handle's AsyncState. Neither callback nor
        /// asyncState is sent to the server.
        /// </summary>
        public System.IAsyncResult BegincheckInDocument(string in0, int in1, string in2, string in3, BinaryContainer in4, bool in5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkInDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the handle from BegincheckInDocument; EndInvoke waits if the call is still
        /// running, rethrows any fault, and returns the decoded outputs, whose first entry is the
        /// Document.
        /// </summary>
        public Document EndcheckInDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }

        /// <summary>
        /// Same wire layout as checkInDocument, with two parameters: in0 as a string element and
        /// in1 as an int element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkOutDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkOutDocumentReturn")]
        public Document checkOutDocument(string in0, int in1) {
            object[] results = this.Invoke("checkOutDocument", new object[] {
                        in0,
                        in1});
            // Returns whatever Document the server sends back; this proxy does not compare it with
            // any earlier copy the caller holds.
            return ((Document)(results[0]));
        }
        
        public System.IAsyncResult BegincheckOutDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkOutDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the handle from BegincheckOutDocument; a handle from another Begin method
        /// would be decoded against the wrong operation.
        /// </summary>
        public Document EndcheckOutDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }

        /// <summary>
        /// No return element is mapped, so the response is read only for a fault; normal return is
        /// the only sign of success.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("copyToFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void copyToFolder(string in0, int in1, int in2, int[] in3, int[] in4, bool in5, string in6) {
            // in3 and in4 travel as SOAP-encoded int arrays; all seven values keep signature
            // order, as with every other call here.
            this.Invoke("copyToFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6});
        }
        
        /// <summary>
        /// Takes the seven request arguments followed by callback and asyncState, which stay on the
        /// client.
        /// </summary>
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
        
        /// <summary>
        /// Returns nothing but still has to be called, because it is where a fault from the remote
        /// copy surfaces as an exception.
        /// </summary>
        public void EndcopyToFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Reads a single Document by the two arguments in0 and in1; the layout matches
        /// checkOutDocument, only the action and element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentReturn")]
        public Document getDocument(string in0, int in1) {
            object[] results = this.Invoke("getDocument", new object[] {
                        in0,
                        in1});
            // The cast fails with InvalidCastException only if the serializer produced some other
            // type for the return element.
            return ((Document)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public Document EndgetDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }

        /// <summary>
        /// Returns the content wrapper rather than a Document; its three arguments are a string and
        /// two ints, sent in the order shown.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentContent", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentContentReturn")]
        public BinaryContainer getDocumentContent(string in0, int in1, int in2) {
            object[] results = this.Invoke("getDocumentContent", new object[] {
                        in0,
                        in1,
                        in2});
            // BinaryContainer is cast from results[0] like every other reference result; a nil
            // reply gives null.
            return ((BinaryContainer)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentContent(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentContent", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public BinaryContainer EndgetDocumentContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BinaryContainer)(results[0]));
        }

        /// <summary>
        /// Returns one DocumentFolder decoded from getDocumentFolderReturn; the arguments are the
        /// same string and int pair as getDocument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentFolderReturn")]
        public DocumentFolder getDocumentFolder(string in0, int in1) {
            object[] results = this.Invoke("getDocumentFolder", new object[] {
                        in0,
                        in1});
            return ((DocumentFolder)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public DocumentFolder EndgetDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }

        /// <summary>
        /// Returns an array; an empty reply decodes to a zero-length array and a nil reply to null,
        /// so callers check both before indexing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDocumentVersions", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentVersionsReturn")]
        public DocumentVersion[] getDocumentVersions(string in0, int in1) {
            object[] results = this.Invoke("getDocumentVersions", new object[] {
                        in0,
                        in1});
            // DocumentVersion is also listed in SoapInclude, which lets the serializer map array
            // items that carry its type name.
            return ((DocumentVersion[])(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentVersions(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentVersions", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public DocumentVersion[] EndgetDocumentVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentVersion[])(results[0]));
        }

        /// <summary>
        /// Returns an ObjectReference array; ObjectReference is listed in SoapInclude for the same
        /// reason as DocumentVersion.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1) {
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1});
            return ((ObjectReference[])(results[0]));
        }
        
        public System.IAsyncResult BegingetObjectReferences(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }

        /// <summary>
        /// The only operation here whose result is a value type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPublishedToPortalDocumentID", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPublishedToPortalDocumentIDReturn")]
        public int getPublishedToPortalDocumentID(string in0, int in1) {
            object[] results = this.Invoke("getPublishedToPortalDocumentID", new object[] {
                        in0,
                        in1});
            // The boxed int is unboxed here; if results[0] were null, the unboxing cast would
            // throw NullReferenceException rather than yield 0.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetPublishedToPortalDocumentID(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPublishedToPortalDocumentID", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the same way as the blocking call, so a null result fails here too.
        /// </summary>
        public int EndgetPublishedToPortalDocumentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Same signature and result type as getDocumentFolder; only the action and the element
        /// names differ on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTopLevelDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTopLevelDocumentFolderReturn")]
        public DocumentFolder getTopLevelDocumentFolder(string in0, int in1) {
            object[] results = this.Invoke("getTopLevelDocumentFolder", new object[] {
                        in0,
                        in1});
            return ((DocumentFolder)(results[0]));
        }
        
        public System.IAsyncResult BegingetTopLevelDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTopLevelDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public DocumentFolder EndgetTopLevelDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }

        /// <summary>
        /// Seven arguments, including a whole Document in in2 and content in in5; the Document is
        /// written field by field from its public fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertNewDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertNewDocumentReturn")]
        public Document insertNewDocument(string in0, int in1, Document in2, string in3, string in4, BinaryContainer in5, bool in6) {
            // Unset value-type fields of in2 are sent as 0 or false, because the serializer cannot
            // tell an unset int from one set to 0.
            object[] results = this.Invoke("insertNewDocument", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6});
            return ((Document)(results[0]));
        }
        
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
        
        /// <summary>
        /// The Document returned is the one the server sends back, decoded anew, not the in2 object
        /// that was passed in.
        /// </summary>
        public Document EndinsertNewDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }

        /// <summary>
        /// Sends a DocumentFolder in in2 together with a bool in in3 and returns the folder the
        /// server replies with.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertNewFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertNewFolderReturn")]
        public DocumentFolder insertNewFolder(string in0, int in1, DocumentFolder in2, bool in3) {
            object[] results = this.Invoke("insertNewFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            return ((DocumentFolder)(results[0]));
        }
        
        public System.IAsyncResult BegininsertNewFolder(string in0, int in1, DocumentFolder in2, bool in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insertNewFolder", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BegininsertNewFolder; the cast is to DocumentFolder, matching the blocking
        /// method.
        /// </summary>
        public DocumentFolder EndinsertNewFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }

        /// <summary>
        /// Takes an int array in in1 and a DocumentFilter in in2; returns the matching Documents as
        /// one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDocumentsInFolders", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentsInFoldersReturn")]
        public Document[] queryDocumentsInFolders(string in0, int[] in1, DocumentFilter in2) {
            object[] results = this.Invoke("queryDocumentsInFolders", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Document[])(results[0]));
        }
        
        public System.IAsyncResult BeginqueryDocumentsInFolders(string in0, int[] in1, DocumentFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentsInFolders", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public Document[] EndqueryDocumentsInFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }

        /// <summary>
        /// Identical in shape to queryDocumentsInFolders; only the action and element names differ,
        /// so the two cannot be told apart by their arguments alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDocumentsInProjects", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentsInProjectsReturn")]
        public Document[] queryDocumentsInProjects(string in0, int[] in1, DocumentFilter in2) {
            object[] results = this.Invoke("queryDocumentsInProjects", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Document[])(results[0]));
        }
        
        public System.IAsyncResult BeginqueryDocumentsInProjects(string in0, int[] in1, DocumentFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentsInProjects", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public Document[] EndqueryDocumentsInProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }

        /// <summary>
        /// Uses DocumentFolderFilter rather than DocumentFilter and returns DocumentFolder items.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryFolders", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryFoldersReturn")]
        public DocumentFolder[] queryFolders(string in0, int[] in1, DocumentFolderFilter in2) {
            object[] results = this.Invoke("queryFolders", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DocumentFolder[])(results[0]));
        }
        
        public System.IAsyncResult BeginqueryFolders(string in0, int[] in1, DocumentFolderFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryFolders", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public DocumentFolder[] EndqueryFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder[])(results[0]));
        }

        /// <summary>
        /// Void like copyToFolder: success is known only when the call returns without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void removeDocument(string in0, int in1) {
            this.Invoke("removeDocument", new object[] {
                        in0,
                        in1});
        }
        
        public System.IAsyncResult BeginremoveDocument(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDocument", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called to observe a fault from the remote removal.
        /// </summary>
        public void EndremoveDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Same layout as removeDocument with its own action name; which object is removed depends
        /// on the operation, not on the arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        public void removeDocumentFolder(string in0, int in1) {
            this.Invoke("removeDocumentFolder", new object[] {
                        in0,
                        in1});
        }
        
        public System.IAsyncResult BeginremoveDocumentFolder(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDocumentFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// As with the other void End methods, this is the only place an asynchronous failure
        /// becomes visible.
        /// </summary>
        public void EndremoveDocumentFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes no int argument: the Document in in1 goes out whole, followed by the bool in in2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDocument", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDocumentReturn")]
        public Document storeDocument(string in0, Document in1, bool in2) {
            object[] results = this.Invoke("storeDocument", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Document)(results[0]));
        }
        
        public System.IAsyncResult BeginstoreDocument(string in0, Document in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDocument", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Document decoded from storeDocumentReturn; it is a separate object from the
        /// in1 passed to the Begin call.
        /// </summary>
        public Document EndstoreDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }

        /// <summary>
        /// Mirrors storeDocument for folders: a whole DocumentFolder in in1 and a bool in in2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDocumentFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDocumentFolderReturn")]
        public DocumentFolder storeDocumentFolder(string in0, DocumentFolder in1, bool in2) {
            object[] results = this.Invoke("storeDocumentFolder", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DocumentFolder)(results[0]));
        }
        
        public System.IAsyncResult BeginstoreDocumentFolder(string in0, DocumentFolder in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDocumentFolder", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public DocumentFolder EndstoreDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolder)(results[0]));
        }

        /// <summary>
        /// Returns a Document, like checkOutDocument, using the same two-argument layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("undoDocumentCheckout", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("undoDocumentCheckoutReturn")]
        public Document undoDocumentCheckout(string in0, int in1) {
            object[] results = this.Invoke("undoDocumentCheckout", new object[] {
                        in0,
                        in1});
            return ((Document)(results[0]));
        }
        
        public System.IAsyncResult BeginundoDocumentCheckout(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("undoDocumentCheckout", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Last of the Begin/End pairs; like every End method it casts results[0] to the blocking
        /// method's return type.
        /// </summary>
        public Document EndundoDocumentCheckout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document)(results[0]));
        }
    }
    
    /// <summary>
    /// Has no members, so only its SOAP type name is mapped and any data sent with it is dropped on
    /// decoding; it does not derive from System.Exception, so it cannot be thrown as one.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("CollaborationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class CollaborationException {
    }
    
    /// <summary>
    /// The serializer writes and reads these public fields under their own names and in declaration
    /// order, so renaming or reordering a field changes the elements on the wire.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("Document", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class Document {
        
        public string author;
        
        public bool checkedOut;
        
        /// <summary>
        /// Typed as object, so the runtime type comes from the xsi:type the server sends (an
        /// xsd:dateTime arrives as DateTime); callers must cast and allow for null. The three date
        /// fields follow this rule.
        /// </summary>
        public object checkedOutDate;
        
        /// <summary>
        /// Folder and project ids are plain ints, so a new Document sends 0 for each unless they
        /// are set.
        /// </summary>
        public int containingFolderId;
        
        public int containingProjectId;
        
        public string contentType;
        
        public string contentUrl;
        
        public object createdDate;
        
        public bool defaultSecurity;
        
        public string description;
        
        public string detailsUrl;
        
        /// <summary>
        /// The three access-level fields are plain ints; no range is checked on this side before
        /// they are sent.
        /// </summary>
        public int guestAccessLevel;
        
        /// <summary>
        /// Defaults to 0 on a new instance, and 0 is sent like any other value.
        /// </summary>
        public int id;
        
        public object lastModifiedDate;
        
        public int leaderAccessLevel;
        
        public int memberAccessLevel;
        
        public string name;
        
        public int ownerUserId;

        /// <summary>
        /// null and an empty array differ on the wire: null is sent as nil, an empty array as a
        /// zero-length encoded array.
        /// </summary>
        public string[] path;
    }
    
    /// <summary>
    /// Wraps a Filter together with an int; both fields are sent exactly as set.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DocumentFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class DocumentFilter {
        
        public Filter basicFilter;
        
        /// <summary>
        /// Sent as given; this class sets no limits on its value.
        /// </summary>
        public int filterType;
    }
    
    /// <summary>
    /// Shares most field names with Document, but adds parentFolderId, emailAddress and url and has
    /// no content or check-out fields.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DocumentFolder", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class DocumentFolder {
        
        public int containingProjectId;
        
        /// <summary>
        /// Like the Document dates, typed as object, so the decoded type depends on what the server
        /// sends.
        /// </summary>
        public object createdDate;
        
        public bool defaultSecurity;
        
        public string description;
        
        public string emailAddress;
        
        public int guestAccessLevel;
        
        public int id;
        
        public object lastModifiedDate;
        
        public int leaderAccessLevel;
        
        public int memberAccessLevel;
        
        public string name;
        
        public int ownerUserId;
        
        /// <summary>
        /// An int like the other ids, so an unset parent goes out as 0.
        /// </summary>
        public int parentFolderId;
        
        /// <summary>
        /// Follows the same null versus empty rule as Document.path.
        /// </summary>
        public string[] path;
        
        public string url;
    }
    
    /// <summary>
    /// Carries only the shared Filter, without the int that DocumentFilter adds.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DocumentFolderFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class DocumentFolderFilter {
        public Filter basicFilter;
    }
    
    /// <summary>
    /// Each item returned by getDocumentVersions decodes into one of these; it holds no reference
    /// back to a Document object, only the int documentId.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DocumentVersion", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
    public class DocumentVersion {
        
        /// <summary>
        /// Typed as object like the other dates, so it needs a cast and a null check.
        /// </summary>
        public object checkInDate;
        
        public string comments;
        
        public int documentId;
        
        /// <summary>
        /// A long, so sizes past int.MaxValue (2,147,483,647 bytes, about 2 GiB) are held without
        /// overflow.
        /// </summary>
        public long numberBytes;
        
        public int userId;
        
        public string userName;
        
        public string versionDisplayString;
        
        /// <summary>
        /// An int kept separately from the string versionDisplayString; the two fields are decoded
        /// independently.
        /// </summary>
        public int versionNumber;
    }
}
