/*
 * Client proxy for the ContentPresentationTemplateAPI SOAP service, built on
 * SoapHttpClientProtocol. Each operation comes in three forms: a blocking method that calls
 * Invoke, and a Begin/End pair that calls BeginInvoke and EndInvoke for asynchronous use. Each
 * form sends its arguments as an ordered object array in an RPC-style SOAP message and casts the
 * first element of the returned array to the declared result type. Requests go to the address held
 * in Url.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate {
    /// <summary>
    /// SoapInclude registers these types with the SOAP-encoded XmlSerializer, so it recognizes them
    /// in a message although no method signature declares them. DebuggerStepThrough makes the
    /// debugger step over the proxy methods.
    /// </summary>
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentSecurityException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ContentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalStateException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentPresentationTemplateAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
    public class ContentPresentationTemplateAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets Url, the address every Invoke and BeginInvoke posts to. Callers can assign Url
        /// afterwards, and the new value applies to later calls.
        /// </summary>
        public ContentPresentationTemplateAPI() {
            this.Url = "http://tempuri.org";
        }

        /// <summary>
        /// SoapRpcMethod marks an RPC-style operation. Its first argument is the SOAPAction value,
        /// and the request and response elements use the service's schema namespace. SoapElement
        /// names the return element that the response is read from. in0 and in1 are sent in that
        /// order as the operation's two parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("expirePresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("expirePresentationTemplateReturn")]
        public PresentationTemplate expirePresentationTemplate(string in0, string in1) {
            // Invoke finds this method's attributes by the name given, so the string must match
            // the C# method name exactly; renaming the method alone breaks the call. Invoke blocks
            // until the response arrives, and a SOAP fault comes back as a SoapException.
            object[] results = this.Invoke("expirePresentationTemplate", new object[] {
                        in0,
                        in1});
            // results[0] holds the return value. A null return gives null, while an object of
            // another type would throw InvalidCastException here.
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking. The callback runs when the request completes,
        /// and asyncState is handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginexpirePresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("expirePresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginexpirePresentationTemplate. EndInvoke waits if
        /// the call is still running and rethrows any failure, such as a SOAP fault, at this point.
        /// </summary>
        public PresentationTemplate EndexpirePresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Same request shape as expirePresentationTemplate, under the getPresentationTemplate
        /// operation and return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPresentationTemplateReturn")]
        public PresentationTemplate getPresentationTemplate(string in0, string in1) {
            object[] results = this.Invoke("getPresentationTemplate", new object[] {
                        in0,
                        in1});
            // Same cast rule as the other single-template operations: null passes through, and a
            // wrong type throws.
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Asynchronous start of getPresentationTemplate; pair it with EndgetPresentationTemplate.
        /// </summary>
        public System.IAsyncResult BegingetPresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public PresentationTemplate EndgetPresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Returns an array rather than a single template; the cast at the end expects the
        /// deserializer to produce a PresentationTemplate[].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPresentationTemplates", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPresentationTemplatesReturn")]
        public PresentationTemplate[] getPresentationTemplates(string in0, string in1) {
            object[] results = this.Invoke("getPresentationTemplates", new object[] {
                        in0,
                        in1});
            // If results[0] is null the method returns null, so callers should not assume an empty
            // array when nothing is found.
            return ((PresentationTemplate[])(results[0]));
        }

        public System.IAsyncResult BegingetPresentationTemplates(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPresentationTemplates", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        /// <summary>
        /// Ends a call started by BegingetPresentationTemplates and applies the same array cast.
        /// </summary>
        public PresentationTemplate[] EndgetPresentationTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate[])(results[0]));
        }

        /// <summary>
        /// Follows the two-string pattern for the previewPresentationTemplate operation and its
        /// return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("previewPresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("previewPresentationTemplateReturn")]
        public PresentationTemplate previewPresentationTemplate(string in0, string in1) {
            object[] results = this.Invoke("previewPresentationTemplate", new object[] {
                        in0,
                        in1});
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Asynchronous start of previewPresentationTemplate; finish it with
        /// EndpreviewPresentationTemplate.
        /// </summary>
        public System.IAsyncResult BeginpreviewPresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("previewPresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public PresentationTemplate EndpreviewPresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Follows the two-string pattern for the publishPresentationTemplate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("publishPresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("publishPresentationTemplateReturn")]
        public PresentationTemplate publishPresentationTemplate(string in0, string in1) {
            object[] results = this.Invoke("publishPresentationTemplate", new object[] {
                        in0,
                        in1});
            return ((PresentationTemplate)(results[0]));
        }

        public System.IAsyncResult BeginpublishPresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("publishPresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        /// <summary>
        /// Ends a call started by BeginpublishPresentationTemplate; any failure of the call is
        /// raised here.
        /// </summary>
        public PresentationTemplate EndpublishPresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// The only operation here without a return element. The response carries no value, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removePresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        public void removePresentationTemplate(string in0, string in1) {
            // The results array is discarded because the operation declares no return value.
            this.Invoke("removePresentationTemplate", new object[] {
                        in0,
                        in1});
        }

        public System.IAsyncResult BeginremovePresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removePresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        /// <summary>
        /// Still needed after BeginremovePresentationTemplate even though nothing is returned,
        /// because EndInvoke is where a failure of the call surfaces.
        /// </summary>
        public void EndremovePresentationTemplate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Unlike the other operations, in1 is a whole PresentationTemplate object, serialized with
        /// SOAP encoding into the request; in0 is still a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storePresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storePresentationTemplateReturn")]
        public PresentationTemplate storePresentationTemplate(string in0, PresentationTemplate in1) {
            object[] results = this.Invoke("storePresentationTemplate", new object[] {
                        in0,
                        in1});
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Asynchronous form of storePresentationTemplate, taking the same string and template
        /// arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginstorePresentationTemplate(string in0, PresentationTemplate in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storePresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public PresentationTemplate EndstorePresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Follows the two-string pattern for the unexpirePresentationTemplate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("unexpirePresentationTemplate", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("unexpirePresentationTemplateReturn")]
        public PresentationTemplate unexpirePresentationTemplate(string in0, string in1) {
            object[] results = this.Invoke("unexpirePresentationTemplate", new object[] {
                        in0,
                        in1});
            return ((PresentationTemplate)(results[0]));
        }

        public System.IAsyncResult BeginunexpirePresentationTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unexpirePresentationTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        /// <summary>
        /// Ends a call started by BeginunexpirePresentationTemplate and casts its result to
        /// PresentationTemplate.
        /// </summary>
        public PresentationTemplate EndunexpirePresentationTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PresentationTemplate)(results[0]));
        }

        /// <summary>
        /// Takes three strings, in0, in1 and in2, in that order, and returns a string array read
        /// from the validateTemplateTextReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("validateTemplateText", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("validateTemplateTextReturn")]
        public string[] validateTemplateText(string in0, string in1, string in2) {
            object[] results = this.Invoke("validateTemplateText", new object[] {
                        in0,
                        in1,
                        in2});
            // The cast expects a string[]; a null result passes through as null.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Begin form with the same three arguments. The order in the array must match the method's
        /// parameter order.
        /// </summary>
        public System.IAsyncResult BeginvalidateTemplateText(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("validateTemplateText", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }

        /// <summary>
        /// Ends a BeginvalidateTemplateText call and applies the same string[] cast.
        /// </summary>
        public string[] EndvalidateTemplateText(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}
