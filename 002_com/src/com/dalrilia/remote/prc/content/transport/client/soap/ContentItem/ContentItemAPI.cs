/*
 * A SOAP client proxy for a remote content item service, built on SoapHttpClientProtocol, together
 * with the SOAP-encoded data types it sends and receives. Each remote operation has a blocking
 * method and a Begin/End pair. The blocking method packs its arguments into an object array, calls
 * Invoke with the operation name, and casts the first result slot to the declared return type.
 * Begin starts the same call and returns an IAsyncResult, which the caller must later pass to the
 * matching End method to get the value or the error. Every call goes to the Url property, which
 * the constructor sets and callers may reassign before any request.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem {
    /// <summary>
    /// Proxy class for the ContentItemAPISoapBinding binding. The SoapInclude attributes register
    /// the exception and property types with the SOAP serializer so that it can write and read them
    /// when they appear in encoded messages. DebuggerStepThrough makes the debugger step over these
    /// wrapper methods. Requests go out one at a time per call, and an instance carries connection
    /// settings such as Url, credentials and timeout that it shares across all calls.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentItemAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalStateException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentSecurityException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BaseProperty))]
    public class ContentItemAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the endpoint address; all other protocol settings keep their
        /// SoapHttpClientProtocol defaults.
        /// </summary>
        public ContentItemAPI() {
            // Every Invoke and BeginInvoke posts to this address, so callers that talk to a real
            // server assign Url after construction and before the first call.
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value sent with the request, and both
        /// namespaces qualify the RPC request and response wrappers. The return attribute names the
        /// response element whose content becomes results[0]. A SOAP fault from the server surfaces
        /// as an exception thrown out of Invoke, so callers never see a partly filled result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkInItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkInItemReturn")]
        public ContentItem checkInItem(string in0, ContentItem in1, string in2, bool in3) {
            // Invoke finds the operation's metadata by this string, so it must equal the C# method
            // name. The array order must follow the parameter list, because arguments are
            // serialized by position, for example in0 first and the bool in3 last.
            object[] results = this.Invoke("checkInItem", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // A reply with a nil return element gives null here. A value of another type throws
            // InvalidCastException at this cast.
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Returns right away without waiting for the reply. The callback runs when the exchange
        /// ends, and asyncState is handed back unchanged through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegincheckInItem(string in0, ContentItem in1, string in2, bool in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkInItem", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BegincheckInItem. A fault raised during the exchange is
        /// rethrown here, not from Begin.
        /// </summary>
        public ContentItem EndcheckInItem(System.IAsyncResult asyncResult) {
            // Waits for the exchange to finish if it has not yet, then returns the same kind of
            // result array that Invoke returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
        
        /// <summary>
        /// Same Invoke and cast pattern as checkInItem, but with two string arguments sent in the
        /// order in0, in1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkOutItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkOutItemReturn")]
        public ContentItem checkOutItem(string in0, string in1) {
            object[] results = this.Invoke("checkOutItem", new object[] {
                        in0,
                        in1});
            return ((ContentItem)(results[0]));
        }
        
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
        /// Three string arguments are sent in order, and the reply is read from the
        /// copyContentItemReturn element.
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
        /// This is the one operation here whose reply is a plain string. The four string arguments
        /// are serialized in the order in0 to in3.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createContentItemAndReturnItemUUID", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createContentItemAndReturnItemUUIDReturn")]
        public string createContentItemAndReturnItemUUID(string in0, string in1, string in2, string in3) {
            object[] results = this.Invoke("createContentItemAndReturnItemUUID", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // With no return value in the reply this yields null, so callers that use the string
            // as a key should check for it.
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
        /// Ends an exchange started by BegincreateContentItemAndReturnItemUUID and casts its single
        /// result to string in the same way as the blocking call.
        /// </summary>
        public string EndcreateContentItemAndReturnItemUUID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Two-argument call that returns the ContentItem from the expireContentItemReturn element.
        /// unexpireContentItem further below has the same shape.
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
        /// Two strings go out and one ContentItem comes back. A nil reply element makes the method
        /// return null.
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
        /// Takes one more string argument than getContentItem and reads the
        /// getContentItemByNameReturn element.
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
        /// Returns an array that the serializer builds from a SOAP-encoded array in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getContentItems", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getContentItemsReturn")]
        public ContentItem[] getContentItems(string in0, string in1) {
            object[] results = this.Invoke("getContentItems", new object[] {
                        in0,
                        in1});
            // An empty encoded array yields a zero-length array, while a nil element yields null,
            // so callers may need to handle both.
            return ((ContentItem[])(results[0]));
        }
        
        public System.IAsyncResult BegingetContentItems(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentItems", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public ContentItem[] EndgetContentItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem[])(results[0]));
        }
        
        /// <summary>
        /// Three-argument variant of getContentItems. Its End method casts results[0] to
        /// ContentItem[] in the same way.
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
        /// The reply is cast to DataEntryTemplate. That type is not among the SoapInclude list on
        /// the proxy, so the serializer picks it up through this method's signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDataEntryTemplateForContentItem", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDataEntryTemplateForContentItemReturn")]
        public DataEntryTemplate getDataEntryTemplateForContentItem(string in0, string in1) {
            object[] results = this.Invoke("getDataEntryTemplateForContentItem", new object[] {
                        in0,
                        in1});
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
        /// Returns a BinaryContainer, whose fields shown below are name, contentType and file. The
        /// setFilePropertyValue and setImagePropertyValue methods send the same type to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getFileOrImagePropertyValue", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFileOrImagePropertyValueReturn")]
        public BinaryContainer getFileOrImagePropertyValue(string in0, string in1, string in2) {
            object[] results = this.Invoke("getFileOrImagePropertyValue", new object[] {
                        in0,
                        in1,
                        in2});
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
        /// Two-argument call that reads its ContentItem from the previewContentItemReturn element.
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
        /// Single-item publish that returns the item sent back by the server. publishContentItems
        /// below returns nothing.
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
        /// No return attribute is set because the operation has no return value. The call still
        /// blocks until the response arrives, so faults are still thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("publishContentItems", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void publishContentItems(string in0, string in1, bool in2) {
            // The result array is discarded. Invoke is still needed here because it sends the
            // request and raises any fault from the reply.
            this.Invoke("publishContentItems", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        public System.IAsyncResult BeginpublishContentItems(string in0, string in1, bool in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("publishContentItems", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <summary>
        /// The caller still needs to call this after BeginpublishContentItems, since EndInvoke is
        /// the only place where an error from the asynchronous exchange is rethrown.
        /// </summary>
        public void EndpublishContentItems(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Void two-argument call. Success is shown only by the absence of an exception.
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
        
        public void EndremoveContentItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends four strings followed by a BinaryContainer as in4, all serialized in argument
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setFilePropertyValue", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
        public void setFilePropertyValue(string in0, string in1, string in2, string in3, BinaryContainer in4) {
            this.Invoke("setFilePropertyValue", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
        }
        
        /// <summary>
        /// Asynchronous form of setFilePropertyValue. The five arguments keep the same order as the
        /// blocking call, followed by the callback and state.
        /// </summary>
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
        /// Like setFilePropertyValue, but in3 is an ImagePropertyValueContainer sent together with
        /// the BinaryContainer in4.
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
        /// Two-argument call that returns the ContentItem from undoItemCheckoutReturn, following
        /// the same cast rules as checkOutItem.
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
        /// Mirrors expireContentItem, with the same argument count and return type, but under the
        /// unexpireContentItem operation name.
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
        
        public ContentItem EndunexpireContentItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContentItem)(results[0]));
        }
    }
    /// <summary>
    /// Empty SOAP type under the service namespace. Being registered through SoapInclude, it can be
    /// named in encoded messages even though it carries no fields and does not derive from
    /// System.Exception.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class AuthorizationException {
    }
    /// <summary>
    /// Describes one property as a set of public string fields. Under SOAP encoding each field is
    /// written as a child element of the same name, and a null field is sent as nil.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("BaseProperty", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class BaseProperty {
        public string propertyType;

        public string name;

        public string displayName;

        public string description;

        public string selectionListUUID;
    }
    /// <summary>
    /// Metadata for a file or image value. Only name, contentType and the file flag are declared,
    /// so these three are the only values the serializer maps for this type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("BinaryContainer", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class BinaryContainer {
        public string name;

        public string contentType;

        /// <summary>
        /// A value type, so when the element is missing from a reply it stays false instead of
        /// being null.
        /// </summary>
        public bool file;
    }
    /// <summary>
    /// Empty SOAP type registered through SoapInclude, in the same way as AuthorizationException.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ContentException", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class ContentException {
    }
    /// <summary>
    /// Item record returned by most operations and sent by checkInItem. The public fields map
    /// one-to-one onto encoded child elements by name, so renaming a field changes the element the
    /// serializer reads or writes.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ContentItem", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class ContentItem {
        /// <summary>
        /// The field name keeps this exact spelling because it is the element name the serializer
        /// matches.
        /// </summary>
        public string lastestVersionNumber;

        public string name;

        public string uuid;

        public string containingFolderUUID;

        public bool publishable;

        public bool currentlyPublished;

        public bool published;

        public string editorURL;

        public string previewURL;

        public string publishURL;

        /// <summary>
        /// Typed as object, so the runtime type of the value depends on the xsi:type given in the
        /// encoded reply. lastPublishedDate, lastCheckedInDate and lastCheckedOutDate work the same
        /// way.
        /// </summary>
        public object lastModifiedDate;

        public object lastPublishedDate;

        /// <summary>
        /// An int cannot be nil, so when the element is missing it stays 0. This also applies to
        /// lastCheckedInUserID and checkedOutUserID.
        /// </summary>
        public int lastPublishedUserID;

        public object lastCheckedInDate;

        public int lastCheckedInUserID;

        public object lastCheckedOutDate;

        public int checkedOutUserID;

        public string lastCheckedInVersionComment;

        /// <summary>
        /// Plain bools such as checkedOut, expired and unexpired are separate fields. The type does
        /// not link their values to one another.
        /// </summary>
        public bool checkedOut;

        public bool expired;

        public bool unexpired;

        public string dataEntryTemplateUUID;

        /// <summary>
        /// Encoded array of BaseProperty entries. BaseProperty is registered on the proxy through
        /// SoapInclude.
        /// </summary>
        public BaseProperty[] properties;

        /// <summary>
        /// An object array, so each element is read with whatever type its own xsi:type attribute
        /// gives.
        /// </summary>
        public object[] propertyValues;

        /// <summary>
        /// Array of the same container type that setImagePropertyValue takes as in3.
        /// </summary>
        public ImagePropertyValueContainer[] imagePropertyValueContainers;

        /// <summary>
        /// Like the other int fields, it reads as 0 when the element is missing from a reply.
        /// </summary>
        public int associatedPortletID;
    }
}
