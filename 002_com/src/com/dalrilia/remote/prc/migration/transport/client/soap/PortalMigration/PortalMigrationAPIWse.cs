/*
 * WSE 2.0 SOAP client for the migration service's RPC-style importPackage operation, offered in
 * synchronous and Begin/End asynchronous forms. Deriving from WebServicesClientProtocol gives it a
 * RequestSoapContext, and the attachments placed there are sent with the call.
 */
using System.Diagnostics;
using Microsoft.Web.Services2;

using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration
{
    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBindingAttribute(Name = "PortalMigrationAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl")]
    public class PortalMigrationAPIWse : WebServicesClientProtocol
    {
        /// <remarks/>
        public PortalMigrationAPIWse(string Url)
        {
            // Sets the endpoint used by every Invoke; the parameterless constructor chains here
            // with a fixed address.
            this.Url = Url;
        }

        /// <remarks/>
        public PortalMigrationAPIWse() : this("http://tempuri.org")
        {
        }

        /// <remarks/>
        [SoapRpcMethodAttribute("importPackage", RequestNamespace = "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl", ResponseNamespace = "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl")]
        public void importPackage(string in0, BinaryContainer in1, bool in2, bool in3, bool in4)
        {
            // Invoke serializes the arguments in this order as in0 to in4 of the importPackage RPC
            // message; the operation returns nothing, and a server fault surfaces as
            // SoapException.
            this.Invoke("importPackage", new System.Object[] {
                                                                         in0,
                                                                         in1,
                                                                         in2,
                                                                         in3,
                                                                         in4});
        }

        /// <remarks/>
        public System.IAsyncResult BeginimportPackage(string in0, BinaryContainer in1, bool in2, bool in3, bool in4, System.AsyncCallback callback, object asyncState)
        {
            // Starts the same call without blocking; callback runs when it completes, and
            // asyncState is handed back through the IAsyncResult.
            return this.BeginInvoke("importPackage", new System.Object[] {
                                                                         in0,
                                                                         in1,
                                                                         in2,
                                                                         in3,
                                                                         in4}, callback, asyncState);
        }

        /// <remarks/>
        public void EndimportPackage(System.IAsyncResult asyncResult)
        {
            // Takes the IAsyncResult from BeginimportPackage, blocks until the call completes, and
            // rethrows any fault from it.
            this.EndInvoke(asyncResult);
        }
    }
}
