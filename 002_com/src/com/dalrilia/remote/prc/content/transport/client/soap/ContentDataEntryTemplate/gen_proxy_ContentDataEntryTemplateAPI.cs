/*
 * Declares the SOAP client that the adapter drives and the wire type it sends and receives.
 * ContentDataEntryTemplateAPI derives from SoapHttpClientProtocol and offers each of five RPC
 * operations in two forms: a blocking method built on Invoke, and a Begin/End pair built on
 * BeginInvoke and EndInvoke. Arguments travel by position as in0, in1 and in2, and each reply is
 * read from the first element of the results array. DataEntryTemplate is a set of public fields
 * that the SOAP serializer reads and writes.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. The binding attribute names
    /// the SOAP binding and its namespace. SoapInclude registers BaseProperty as a type the
    /// serializer must know when it builds these messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentDataEntryTemplateAPISoapBinding", Namespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BaseProperty))]
    public class ContentDataEntryTemplateAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Url starts at a fixed default. The adapter's constructor overwrites it with its endpoint
        /// right after creating the proxy. A proxy used without that step would send its requests
        /// to the default.
        /// </summary>
        public ContentDataEntryTemplateAPI() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// In RPC style, the operation name and namespace given here form the request and response
        /// elements. The return attribute names the reply element that Invoke places in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDataEntryTemplate", RequestNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl", ResponseNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDataEntryTemplateReturn")]
        public DataEntryTemplate getDataEntryTemplate(string in0, string in1) {
            // Invoke blocks until the reply arrives and throws SoapException when the server
            // returns a fault, which the adapter then maps by fault code.
            object[] results = this.Invoke("getDataEntryTemplate", new object[] {
                        in0,
                        in1});
            return ((DataEntryTemplate)(results[0]));
        }

        /// <summary>
        /// Starts the same call without blocking, passing callback and asyncState through to
        /// BeginInvoke. The returned IAsyncResult must be handed to EndgetDataEntryTemplate to get
        /// the template or the fault.
        /// </summary>
        public System.IAsyncResult BegingetDataEntryTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataEntryTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public DataEntryTemplate EndgetDataEntryTemplate(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault it ended with.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataEntryTemplate)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDataEntryTemplateByName", RequestNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl", ResponseNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDataEntryTemplateByNameReturn")]
        public DataEntryTemplate getDataEntryTemplateByName(string in0, string in1, string in2) {
            // The order of the array is the wire order, so it must match the in0, in1, in2
            // parameters the service reads.
            object[] results = this.Invoke("getDataEntryTemplateByName", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DataEntryTemplate)(results[0]));
        }

        public System.IAsyncResult BegingetDataEntryTemplateByName(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataEntryTemplateByName", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }

        public DataEntryTemplate EndgetDataEntryTemplateByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataEntryTemplate)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDataEntryTemplates", RequestNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl", ResponseNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDataEntryTemplatesReturn")]
        public DataEntryTemplate[] getDataEntryTemplates(string in0, string in1) {
            // The reply element holds the whole array, so results[0] is cast to an array rather
            // than to a single template.
            object[] results = this.Invoke("getDataEntryTemplates", new object[] {
                        in0,
                        in1});
            return ((DataEntryTemplate[])(results[0]));
        }

        public System.IAsyncResult BegingetDataEntryTemplates(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataEntryTemplates", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public DataEntryTemplate[] EndgetDataEntryTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataEntryTemplate[])(results[0]));
        }

        /// <summary>
        /// Has no return attribute because the operation returns nothing, and the results from
        /// Invoke are not read.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDataEntryTemplate", RequestNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl", ResponseNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
        public void removeDataEntryTemplate(string in0, string in1) {
            this.Invoke("removeDataEntryTemplate", new object[] {
                        in0,
                        in1});
        }

        public System.IAsyncResult BeginremoveDataEntryTemplate(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDataEntryTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public void EndremoveDataEntryTemplate(System.IAsyncResult asyncResult) {
            // Still needed even though nothing is returned, because a server fault surfaces only
            // when EndInvoke is called.
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDataEntryTemplate", RequestNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl", ResponseNamespace="http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDataEntryTemplateReturn")]
        public DataEntryTemplate storeDataEntryTemplate(string in0, DataEntryTemplate in1) {
            // in1 is the wire DataEntryTemplate, so a caller holding an XP template must convert
            // it first, as the adapter does.
            object[] results = this.Invoke("storeDataEntryTemplate", new object[] {
                        in0,
                        in1});
            return ((DataEntryTemplate)(results[0]));
        }

        public System.IAsyncResult BeginstoreDataEntryTemplate(string in0, DataEntryTemplate in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDataEntryTemplate", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }

        public DataEntryTemplate EndstoreDataEntryTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataEntryTemplate)(results[0]));
        }
    }
    
    /// <summary>
    /// SoapType maps this class to the DataEntryTemplate type in the service namespace. Each public
    /// field below is written and read by the SOAP serializer as a member of that type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("DataEntryTemplate", "http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")]
    public class DataEntryTemplate {
        
        public string attachedPresentationTemplateUUID;
        
        public string containingFolderUUID;
        
        public string name;
        
        /// <summary>
        /// An array of BaseProperty, the type registered with SoapInclude on the client class so
        /// the serializer can handle these elements.
        /// </summary>
        public BaseProperty[] properties;
        
        public string uuid;
    }
}
