/*
 * A client proxy that calls a remote content-item SOAP service with RPC-style encoded messages,
 * one service operation per method. Each operation comes in three forms. A blocking method calls
 * Invoke and casts the first element of the returned array. A Begin/End pair sends the same
 * request without blocking and collects its result later through EndInvoke. All of them send to
 * the inherited Url property, which the constructors set. DataEntryTemplate and
 * ContentSecurityException are message types that the serializer maps to encoded types in the same
 * XML namespace as the operations.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    
    /// <summary>
    /// DebuggerStepThrough stops the debugger from stepping into these wrapper methods, and
    /// DesignerCategory "code" makes the designer open the class as code. The binding attribute
    /// names the WSDL binding that the operations belong to. Each SoapInclude registers a type with
    /// the serializer built for this proxy, so instances of it can be written and read in encoded
    /// messages even where a method signature does not name that type directly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentItemAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalStateException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentSecurityException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BaseProperty))]
    public class ContentItemAPIWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Takes the endpoint address directly. Each later call, blocking or Begin/End, goes to
        /// whatever Url holds when that call is made, so changing Url between calls redirects the
        /// next request.
        /// </summary>
        public ContentItemAPIWse(string Url) {
            this.Url = Url;
        }
        
        /// <summary>
        /// Assigns a fixed default address. Assign Url afterwards to aim the proxy at the service
        /// before calling any operation.
        /// </summary>
        public ContentItemAPIWse() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// SoapRpcMethod makes this an RPC-style encoded request whose action and wrapper element
        /// are checkInItem in the service namespace. The return attribute names the reply element
        /// checkInItemReturn, which the serializer reads into results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkInItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkInItemReturn")]
        public ContentItem checkInItem(string in0, ContentItem in1, string in2, bool in3) {
            // Invoke serializes the four arguments into the request body in this order, sends the
            // request synchronously and deserializes the reply. A SOAP fault from the service
            // surfaces here as an exception rather than as a return value. The serializer pairs
            // the array with the signature's parameters by position, so the two orders must stay
            // the same.
            object[] results = this.Invoke("checkInItem", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // results holds the return value first, followed by any out parameters, and this
            // operation has none. A nil reply element gives null, and a value of another type
            // makes the cast throw InvalidCastException.
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Sends the same checkInItem request and returns at once without waiting for the reply.
        /// The callback runs when the call completes, and asyncState comes back unchanged as the
        /// AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegincheckInItem(string in0, ContentItem in1, string in2, bool in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkInItem", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult returned by BegincheckInItem. EndInvoke waits until the call
        /// has finished and then rethrows any fault or transport error, so skipping this call hides
        /// failures.
        /// </summary>
        public ContentItem EndcheckInItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This is the same cast as the blocking form, so it assumes the result belongs to this
            // operation.
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Follows the checkInItem pattern with two string arguments, and the reply element is
        /// checkOutItemReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkOutItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkOutItemReturn")]
        public ContentItem checkOutItem(string in0, string in1) {
            object[] results = this.Invoke("checkOutItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// The arguments go in the same order as in the blocking checkOutItem, and the result is
        /// collected later with EndcheckOutItem.
        /// </summary>
        public System.IAsyncResult BegincheckOutItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkOutItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndcheckOutItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Sends three string arguments in the order in0, in1, in2 and reads the returned
        /// ContentItem from copyContentItemReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("copyContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("copyContentItemReturn")]
        public ContentItem copyContentItem(string in0, string in1, string in2) {
            object[] results = this.Invoke("copyContentItem", new object[] {
                        in0,
                        in1,
                        in2});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BegincopyContentItem(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyContentItem", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public ContentItem EndcopyContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Unlike most operations here, the reply is a plain string rather than a ContentItem, read
        /// from createContentItemAndReturnItemUUIDReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createContentItemAndReturnItemUUID", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createContentItemAndReturnItemUUIDReturn")]
        public string createContentItemAndReturnItemUUID(string in0, string in1, string in2, string in3) {
            object[] results = this.Invoke("createContentItemAndReturnItemUUID", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // Casting to string gives null when the reply element is nil, so callers must check
            // for null before using the identifier.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincreateContentItemAndReturnItemUUID(string in0, string in1, string in2, string in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createContentItemAndReturnItemUUID", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the same string as the blocking form once the call completes, or rethrows the
        /// call's error.
        /// </summary>
        public string EndcreateContentItemAndReturnItemUUID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Two string arguments; the reply is the ContentItem returned by the service, read from
        /// expireContentItemReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("expireContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("expireContentItemReturn")]
        public ContentItem expireContentItem(string in0, string in1) {
            object[] results = this.Invoke("expireContentItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BeginexpireContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("expireContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndexpireContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// A lookup that takes two string arguments and returns the ContentItem decoded from
        /// getContentItemReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getContentItemReturn")]
        public ContentItem getContentItem(string in0, string in1) {
            object[] results = this.Invoke("getContentItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BegingetContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndgetContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Same lookup shape as getContentItem with a third string argument, and the reply element
        /// is getContentItemByNameReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getContentItemByName", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getContentItemByNameReturn")]
        public ContentItem getContentItemByName(string in0, string in1, string in2) {
            object[] results = this.Invoke("getContentItemByName", new object[] {
                        in0,
                        in1,
                        in2});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BegingetContentItemByName(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentItemByName", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public ContentItem EndgetContentItemByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// The reply is an encoded array of ContentItem rather than a single item.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getContentItems", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getContentItemsReturn")]
        public ContentItem[] getContentItems(string in0, string in1) {
            object[] results = this.Invoke("getContentItems", new object[] {
                        in0,
                        in1});
            // The cast yields null for a nil array and an array of length zero when the array
            // holds no items, so check for both before indexing.
            return ((ContentItem[])(results[0]));
        }
        
        public System.IAsyncResult BegingetContentItems(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentItems", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array shape as the blocking call, so the same null and empty checks
        /// apply.
        /// </summary>
        public ContentItem[] EndgetContentItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem[])(results[0]));
        }
        
        /// <summary>
        /// Takes three string arguments and, like getContentItems, decodes an encoded array of
        /// ContentItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getContentItemsForDataEntryTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getContentItemsForDataEntryTemplateReturn")]
        public ContentItem[] getContentItemsForDataEntryTemplate(string in0, string in1, string in2) {
            object[] results = this.Invoke("getContentItemsForDataEntryTemplate", new object[] {
                        in0,
                        in1,
                        in2});
            return ((ContentItem[])(results[0]));
        }
        
        public System.IAsyncResult BegingetContentItemsForDataEntryTemplate(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentItemsForDataEntryTemplate", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public ContentItem[] EndgetContentItemsForDataEntryTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem[])(results[0]));
        }
        
        /// <summary>
        /// The reply is a DataEntryTemplate, declared at the end of this namespace, and its public
        /// fields are filled from the reply by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDataEntryTemplateForContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDataEntryTemplateForContentItemReturn")]
        public DataEntryTemplate getDataEntryTemplateForContentItem(string in0, string in1) {
            object[] results = this.Invoke("getDataEntryTemplateForContentItem", new object[] {
                        in0,
                        in1});
            // A nil reply gives null here rather than an empty template.
            return ((DataEntryTemplate)(results[0]));
        }
        
        public System.IAsyncResult BegingetDataEntryTemplateForContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataEntryTemplateForContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public DataEntryTemplate EndgetDataEntryTemplateForContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataEntryTemplate)(results[0]));
        }
        
        /// <summary>
        /// Three string arguments; the reply element is decoded into a BinaryContainer object.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getFileOrImagePropertyValue", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFileOrImagePropertyValueReturn")]
        public BinaryContainer getFileOrImagePropertyValue(string in0, string in1, string in2) {
            object[] results = this.Invoke("getFileOrImagePropertyValue", new object[] {
                        in0,
                        in1,
                        in2});
            // The cast expects a BinaryContainer. A nil reply yields null, which callers must
            // handle before reading any data from it.
            return ((BinaryContainer)(results[0]));
        }
        
        public System.IAsyncResult BegingetFileOrImagePropertyValue(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFileOrImagePropertyValue", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public BinaryContainer EndgetFileOrImagePropertyValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BinaryContainer)(results[0]));
        }
        
        /// <summary>
        /// Two string arguments; the ContentItem returned by the service is read from
        /// previewContentItemReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("previewContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("previewContentItemReturn")]
        public ContentItem previewContentItem(string in0, string in1) {
            object[] results = this.Invoke("previewContentItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BeginpreviewContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("previewContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndpreviewContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Acts on a single item and returns the ContentItem from publishContentItemReturn, whereas
        /// publishContentItems below returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("publishContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("publishContentItemReturn")]
        public ContentItem publishContentItem(string in0, string in1) {
            object[] results = this.Invoke("publishContentItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BeginpublishContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("publishContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndpublishContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// There is no return attribute because the operation returns no value. Invoke still waits
        /// for the reply, so the method returns only after the service responds, and it throws if
        /// the service answers with a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("publishContentItems", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void publishContentItems(string in0, string in1, bool in2) {
            // The array that Invoke returns carries no return value here and is discarded.
            this.Invoke("publishContentItems", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        /// <summary>
        /// The bool travels as the third argument, in the same position as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginpublishContentItems(string in0, string in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("publishContentItems", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <summary>
        /// Void operations still need EndInvoke, which waits for completion and rethrows any error.
        /// Its result array is then ignored.
        /// </summary>
        public void EndpublishContentItems(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends two strings and reads no reply value. Success is signalled only by the call
        /// returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void removeContentItem(string in0, string in1) {
            this.Invoke("removeContentItem", new object[] {
                        in0,
                        in1});
        }
        
        public System.IAsyncResult BeginremoveContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this with the IAsyncResult from BeginremoveContentItem to learn whether the call
        /// failed.
        /// </summary>
        public void EndremoveContentItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Five arguments, the last being a BinaryContainer, which the serializer writes as an
        /// encoded object inside the request. No reply value is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setFilePropertyValue", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void setFilePropertyValue(string in0, string in1, string in2, string in3, BinaryContainer in4) {
            // Argument order here must match the signature: four strings, then the binary
            // container.
            this.Invoke("setFilePropertyValue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
        }
        
        public System.IAsyncResult BeginsetFilePropertyValue(string in0, string in1, string in2, string in3, BinaryContainer in4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFilePropertyValue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }
        
        public void EndsetFilePropertyValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends an ImagePropertyValueContainer along with a BinaryContainer, and both objects are
        /// serialized into the same request in argument order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setImagePropertyValue", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void setImagePropertyValue(string in0, string in1, string in2, ImagePropertyValueContainer in3, BinaryContainer in4) {
            this.Invoke("setImagePropertyValue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
        }
        
        /// <summary>
        /// Same five arguments as the blocking form, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginsetImagePropertyValue(string in0, string in1, string in2, ImagePropertyValueContainer in3, BinaryContainer in4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setImagePropertyValue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }
        
        public void EndsetImagePropertyValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Two string arguments; the reply is the ContentItem from undoItemCheckoutReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("undoItemCheckout", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("undoItemCheckoutReturn")]
        public ContentItem undoItemCheckout(string in0, string in1) {
            object[] results = this.Invoke("undoItemCheckout", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BeginundoItemCheckout(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("undoItemCheckout", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem EndundoItemCheckout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// The counterpart call to expireContentItem, with the same two string arguments and a
        /// ContentItem reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("unexpireContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("unexpireContentItemReturn")]
        public ContentItem unexpireContentItem(string in0, string in1) {
            object[] results = this.Invoke("unexpireContentItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
        public System.IAsyncResult BeginunexpireContentItem(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unexpireContentItem", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// This is the last End method and follows the same rules: pass only the result of
        /// BeginunexpireContentItem, and expect any error from the call to be rethrown here.
        /// </summary>
        public ContentItem EndunexpireContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
    }
    
    /// <summary>
    /// SoapType maps this class to the encoded type DataEntryTemplate in the service namespace. The
    /// serializer writes and fills each public field by its name, so renaming a field changes the
    /// element it binds to and breaks decoding of existing replies.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DataEntryTemplate", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class DataEntryTemplate {
        
        public string attachedPresentationTemplateUUID;
        
        public string containingFolderUUID;
        
        public string name;
        
        /// <summary>
        /// An encoded array of BaseProperty. BaseProperty is also listed with SoapInclude on the
        /// proxy, so the serializer's mappings already include it when it decodes this array.
        /// </summary>
        public BaseProperty[] properties;
        
        /// <summary>
        /// Holds the identifier string exactly as the service sent it, with no format check on the
        /// client.
        /// </summary>
        public string uuid;
    }
    
    /// <summary>
    /// Has no fields, so it maps to an encoded type with no content. It is also among the
    /// SoapInclude types on the proxy, which lets the serializer recognise it by its encoded name
    /// when it appears in a message.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ContentSecurityException", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class ContentSecurityException {
    }
}
