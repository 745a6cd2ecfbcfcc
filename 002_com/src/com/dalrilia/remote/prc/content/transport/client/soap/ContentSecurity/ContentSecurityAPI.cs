/*
 * SOAP RPC client proxy for the content-security service, exposing a folder ACL read operation and
 * a store operation. Each operation comes as a synchronous method plus a Begin/End pair for
 * asynchronous use, and all of them route through the SoapHttpClientProtocol calls Invoke,
 * BeginInvoke and EndInvoke with the operation name and an argument array. Parameters go out under
 * the positional names in0, in1 and in2, and the first element of the results array is cast to
 * FolderACL. The constructor sets a placeholder URL, so callers must assign Url before any call;
 * ContentSecurityAPIStubAdapter does this from its endpoint.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity {
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;


	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="ContentSecurityAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl")]
	public class ContentSecurityAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <remarks/>
		public ContentSecurityAPI() {
			// Placeholder address: any request sent before Url is replaced goes to this host.
			this.Url = "http://tempuri.org";
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("getFolderACL", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getFolderACLReturn")]
		public FolderACL getFolderACL(string in0, string in1) {
			object[] results = this.Invoke("getFolderACL", new object[] {
						in0,
						in1});
			// Invoke returns the response values with the declared return value first. A null
			// result stays null, while a value of another type fails the cast.
			return ((FolderACL)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegingetFolderACL(string in0, string in1, System.AsyncCallback callback, object asyncState) {
			// Starts the request without blocking; pass the returned IAsyncResult to
			// EndgetFolderACL to obtain the ACL.
			return this.BeginInvoke("getFolderACL", new object[] {
						in0,
						in1}, callback, asyncState);
		}
		
		/// <remarks/>
		public FolderACL EndgetFolderACL(System.IAsyncResult asyncResult) {
			// EndInvoke must receive the IAsyncResult from the matching BegingetFolderACL call.
			object[] results = this.EndInvoke(asyncResult);
			return ((FolderACL)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("storeFolderACL", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("storeFolderACLReturn")]
		public FolderACL storeFolderACL(string in0, string in1, FolderACL in2) {
			// The ACL travels as the third RPC argument, and the FolderACL in the response is
			// returned.
			object[] results = this.Invoke("storeFolderACL", new object[] {
						in0,
						in1,
						in2});
			return ((FolderACL)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginstoreFolderACL(string in0, string in1, FolderACL in2, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("storeFolderACL", new object[] {
						in0,
						in1,
						in2}, callback, asyncState);
		}
		
		/// <remarks/>
		public FolderACL EndstoreFolderACL(System.IAsyncResult asyncResult) {
			// Completes a BeginstoreFolderACL call and casts its first result the same way as the
			// synchronous method.
			object[] results = this.EndInvoke(asyncResult);
			return ((FolderACL)(results[0]));
		}
	}
}
