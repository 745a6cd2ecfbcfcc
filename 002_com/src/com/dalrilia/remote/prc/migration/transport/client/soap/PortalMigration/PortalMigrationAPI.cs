/*
 * Client proxy that sends the importPackage operation as an RPC-style SOAP call through
 * SoapHttpClientProtocol, either synchronously or as a Begin/End asynchronous pair.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration
{
	
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="PortalMigrationAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl")]
	public class PortalMigrationAPI : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <remarks/>
        public PortalMigrationAPI()
        {
            // Invoke posts to whatever Url holds at call time, so callers set Url to the server's
            // endpoint before calling importPackage.
            this.Url = "http://tempuri.org";
        }

        /// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("importPackage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl")]
		public void importPackage(System.String in0, BinaryContainer in1, System.Boolean in2, System.Boolean in3, System.Boolean in4)
		{
            // The array order must follow in0 to in4, because the RPC call encodes parameters by
            // position under the method name given to Invoke; a SOAP fault from the server
            // surfaces here as an exception.
            this.Invoke("importPackage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});

            
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginimportPackage(System.String in0, BinaryContainer in1, System.Boolean in2, System.Boolean in3, System.Boolean in4, System.AsyncCallback callback, object asyncState)
        {
			// Starts the same call without blocking; the returned IAsyncResult must later be
			// passed to EndimportPackage.
			return this.BeginInvoke("importPackage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndimportPackage(System.IAsyncResult asyncResult)
        {
            // Waits for the call started by BeginimportPackage and rethrows any fault it produced;
            // the operation returns no value.
            this.EndInvoke(asyncResult);
        }
    }
}
