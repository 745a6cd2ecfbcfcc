/*
 * Wraps each PortletAPI remote operation as a typed method that hands its arguments to the
 * SoapHttpClientProtocol base class, which serializes them as an RPC-encoded SOAP request to Url
 * and decodes the reply. Every operation comes in three forms: a blocking call, a Begin method
 * that starts the request and returns an IAsyncResult, and an End method that takes that
 * IAsyncResult to finish the call. The Begin and End forms carry no SOAP attributes of their own,
 * because the base class looks up the operation by its name string, which resolves to the
 * attributed blocking method of the same name. That name, the argument order and the attributes
 * must therefore stay in step across all three forms. The class-level SoapInclude for NamedValue
 * lets the encoded serializer handle NamedValue arrays in requests and replies, and
 * DebuggerStepThrough makes the debugger step over these wrappers.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
namespace com.dalrilia.remote.prc.soap  {
	
	
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Web.Services.WebServiceBindingAttribute(Name="PortletAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/PortletAPI.wsdl")]
	[System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue))]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public  class PortletAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Client proxy for the PortletAPI SOAP endpoint. Every operation is sent RPC-encoded in
		/// the urn:dalrilia-com:PortletAPI namespace, and a server fault surfaces as a
		/// SoapException. Requests go to Url, so it must point at the portal server before the
		/// first call; PortletProcedures sets it right after construction.
		/// </summary>
		public PortletAPIService() {
			this.Url = "http://tempuri.org";
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.updateCommunitySettings", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void updateCommunitySettings(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID, 
		        NamedValue[] aCommunitySettings) {
			// The object array order must match this method's parameter order, because the base
			// class pairs each element with the parameter in the same position when it builds the
			// request; a void operation ignores the returned array but still blocks until the
			// reply or a SoapException arrives.
			this.Invoke("updateCommunitySettings", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID,
						aCommunitySettings});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginupdateCommunitySettings(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID, 
		        NamedValue[] aCommunitySettings, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Returns at once; callback runs when the reply arrives and asyncState comes back
			// through the IAsyncResult, which must then be passed to EndupdateCommunitySettings to
			// finish the call and surface any fault.
			return this.BeginInvoke("updateCommunitySettings", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID,
						aCommunitySettings}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EndupdateCommunitySettings(System.IAsyncResult asyncResult) {
			// Blocks until the request started by the matching Begin call completes; a server
			// fault is thrown here rather than from the Begin call.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.readCommunitySettings", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("readCommunitySettingsReturn")]
		public  NamedValue[] readCommunitySettings(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID) {
			// The base class returns the decoded reply parts as an array with the return value at
			// index 0, read from the readCommunitySettingsReturn element named on this method.
			object[] results = this.Invoke("readCommunitySettings", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID});
			// A null at index 0 passes through the cast, so this can return null as well as an
			// array.
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginreadCommunitySettings(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Same argument order as readCommunitySettings; the decoded array is only available
			// from EndreadCommunitySettings.
			return this.BeginInvoke("readCommunitySettings", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  NamedValue[] EndreadCommunitySettings(System.IAsyncResult asyncResult) {
			// EndInvoke hands back the same kind of object array that Invoke does, so the result
			// sits at index 0 here too.
			object[] results = this.EndInvoke(asyncResult);
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.buildGatewayLink", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("buildGatewayLinkReturn")]
		public  string buildGatewayLink(
		        string sLoginToken, 
		        int nObjectID, 
		        int nClassID, 
		        int nCommunityID, 
		        string sURL) {
			// The proxy builds no link itself; it only returns the string the server sends back
			// for these five request parts.
			object[] results = this.Invoke("buildGatewayLink", new object[] {
						sLoginToken,
						nObjectID,
						nClassID,
						nCommunityID,
						sURL});
			// A null at index 0 casts to a null string, so the returned link may be null.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginbuildGatewayLink(
		        string sLoginToken, 
		        int nObjectID, 
		        int nClassID, 
		        int nCommunityID, 
		        string sURL, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Takes the same five arguments plus callback and state; the link string is read only
			// by EndbuildGatewayLink.
			return this.BeginInvoke("buildGatewayLink", new object[] {
						sLoginToken,
						nObjectID,
						nClassID,
						nCommunityID,
						sURL}, callback, asyncState);
		}
		
		/// <remarks/>
		public  string EndbuildGatewayLink(System.IAsyncResult asyncResult) {
			// Rethrows a server fault for the request started by BeginbuildGatewayLink.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.createPortlet", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("createPortletReturn")]
		public  int createPortlet(
		        string sLoginToken, 
		        int nFolderID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        int nTemplateID, 
		        NamedValue[] nvAdminSettings) {
			// nvAdminSettings is serialized as an encoded NamedValue array inside the request, and
			// the reply carries the integer from createPortletReturn.
			object[] results = this.Invoke("createPortlet", new object[] {
						sLoginToken,
						nFolderID,
						sName,
						sDesc,
						nAlign,
						nTemplateID,
						nvAdminSettings});
			// Unboxing requires the decoded value to be a boxed int; a null at index 0 throws
			// NullReferenceException instead of returning a number.
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegincreatePortlet(
		        string sLoginToken, 
		        int nFolderID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        int nTemplateID, 
		        NamedValue[] nvAdminSettings, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Returns before the server has answered; the new ID is only known once
			// EndcreatePortlet returns.
			return this.BeginInvoke("createPortlet", new object[] {
						sLoginToken,
						nFolderID,
						sName,
						sDesc,
						nAlign,
						nTemplateID,
						nvAdminSettings}, callback, asyncState);
		}
		
		/// <remarks/>
		public  int EndcreatePortlet(System.IAsyncResult asyncResult) {
			// The same unboxing rule as createPortlet applies to the asynchronous result.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.createPortletTemplate", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("createPortletTemplateReturn")]
		public  int createPortletTemplate(
		        string sLoginToken, 
		        int nFolderID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        int nWebServiceID, 
		        NamedValue[] nvAdminSettings) {
			// Differs from createPortlet only in the operation name and in sending nWebServiceID
			// where createPortlet sends nTemplateID.
			object[] results = this.Invoke("createPortletTemplate", new object[] {
						sLoginToken,
						nFolderID,
						sName,
						sDesc,
						nAlign,
						nWebServiceID,
						nvAdminSettings});
			// The same unboxing rule as createPortlet applies here.
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegincreatePortletTemplate(
		        string sLoginToken, 
		        int nFolderID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        int nWebServiceID, 
		        NamedValue[] nvAdminSettings, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// The seven arguments keep the same order as the blocking createPortletTemplate.
			return this.BeginInvoke("createPortletTemplate", new object[] {
						sLoginToken,
						nFolderID,
						sName,
						sDesc,
						nAlign,
						nWebServiceID,
						nvAdminSettings}, callback, asyncState);
		}
		
		/// <remarks/>
		public  int EndcreatePortletTemplate(System.IAsyncResult asyncResult) {
			// The template ID is available only after this call returns.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.deletePortlet", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void deletePortlet(
		        string sLoginToken, 
		        int nPortletID) {
			// The request carries two parts, the login token and the portlet ID, and the reply has
			// no return part.
			this.Invoke("deletePortlet", new object[] {
						sLoginToken,
						nPortletID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BegindeletePortlet(
		        string sLoginToken, 
		        int nPortletID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// The callback receives the IAsyncResult that must then be passed to EnddeletePortlet.
			return this.BeginInvoke("deletePortlet", new object[] {
						sLoginToken,
						nPortletID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EnddeletePortlet(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.deletePortletTemplate", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void deletePortletTemplate(
		        string sLoginToken, 
		        int nTemplateID) {
			// Mirrors deletePortlet for the template operation; a SoapException is the only
			// outcome other than a normal return.
			this.Invoke("deletePortletTemplate", new object[] {
						sLoginToken,
						nTemplateID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BegindeletePortletTemplate(
		        string sLoginToken, 
		        int nTemplateID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			return this.BeginInvoke("deletePortletTemplate", new object[] {
						sLoginToken,
						nTemplateID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EnddeletePortletTemplate(System.IAsyncResult asyncResult) {
			// Returning without an exception means no SOAP fault came back for the deletion.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.readPortletSettings", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("readPortletSettingsReturn")]
		public  NamedValue[] readPortletSettings(
		        string sLoginToken, 
		        int nPortletID) {
			// Sends only the token and nPortletID; the reply's readPortletSettingsReturn element
			// becomes results[0].
			object[] results = this.Invoke("readPortletSettings", new object[] {
						sLoginToken,
						nPortletID});
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginreadPortletSettings(
		        string sLoginToken, 
		        int nPortletID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// The settings array is read only by EndreadPortletSettings.
			return this.BeginInvoke("readPortletSettings", new object[] {
						sLoginToken,
						nPortletID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  NamedValue[] EndreadPortletSettings(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// A null at index 0 yields a null array, as in the blocking form.
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.readPortletTemplateSettings", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("readPortletTemplateSettingsReturn")]
		public  NamedValue[] readPortletTemplateSettings(
		        string sLoginToken, 
		        int nTemplateID) {
			// Same shape as readPortletSettings, with the template ID as the second part and
			// readPortletTemplateSettingsReturn as the reply element.
			object[] results = this.Invoke("readPortletTemplateSettings", new object[] {
						sLoginToken,
						nTemplateID});
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginreadPortletTemplateSettings(
		        string sLoginToken, 
		        int nTemplateID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			return this.BeginInvoke("readPortletTemplateSettings", new object[] {
						sLoginToken,
						nTemplateID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  NamedValue[] EndreadPortletTemplateSettings(System.IAsyncResult asyncResult) {
			// EndInvoke rethrows any server fault before the cast is reached.
			object[] results = this.EndInvoke(asyncResult);
			return ((NamedValue[])(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.addPortletToPage", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void addPortletToPage(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID, 
		        int nPageID) {
			// The four values are positional: swapping nCommunityID and nPageID in this array
			// would still compile but would send each value in the other's part.
			this.Invoke("addPortletToPage", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID,
						nPageID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginaddPortletToPage(
		        string sLoginToken, 
		        int nPortletID, 
		        int nCommunityID, 
		        int nPageID, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Keeps the same positional order as the blocking addPortletToPage.
			return this.BeginInvoke("addPortletToPage", new object[] {
						sLoginToken,
						nPortletID,
						nCommunityID,
						nPageID}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EndaddPortletToPage(System.IAsyncResult asyncResult) {
			// Returning without an exception means no SOAP fault came back.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.updatePortlet", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void updatePortlet(
		        string sLoginToken, 
		        int nPortletID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        NamedValue[] nvAdminSettings) {
			// sName, sDesc and nAlign travel with nvAdminSettings in one request, so all of them
			// are sent on every update.
			this.Invoke("updatePortlet", new object[] {
						sLoginToken,
						nPortletID,
						sName,
						sDesc,
						nAlign,
						nvAdminSettings});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginupdatePortlet(
		        string sLoginToken, 
		        int nPortletID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        NamedValue[] nvAdminSettings, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Keeps the six arguments in the same order as the blocking updatePortlet.
			return this.BeginInvoke("updatePortlet", new object[] {
						sLoginToken,
						nPortletID,
						sName,
						sDesc,
						nAlign,
						nvAdminSettings}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EndupdatePortlet(System.IAsyncResult asyncResult) {
			// Returning without an exception means no SOAP fault came back for the update.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.updatePortletTemplate", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		public  void updatePortletTemplate(
		        string sLoginToken, 
		        int nTemplateID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        NamedValue[] nvAdminSettings) {
			// Same shape as updatePortlet, with nTemplateID in the second position.
			this.Invoke("updatePortletTemplate", new object[] {
						sLoginToken,
						nTemplateID,
						sName,
						sDesc,
						nAlign,
						nvAdminSettings});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginupdatePortletTemplate(
		        string sLoginToken, 
		        int nTemplateID, 
		        string sName, 
		        string sDesc, 
		        int nAlign, 
		        NamedValue[] nvAdminSettings, 
		        System.AsyncCallback callback, 
		        object asyncState) {
			// Keeps the same order as the blocking updatePortletTemplate.
			return this.BeginInvoke("updatePortletTemplate", new object[] {
						sLoginToken,
						nTemplateID,
						sName,
						sDesc,
						nAlign,
						nvAdminSettings}, callback, asyncState);
		}
		
		/// <remarks/>
		public  void EndupdatePortletTemplate(System.IAsyncResult asyncResult) {
			// Rethrows any server fault for the template update.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:PortletAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:PortletAPI", ResponseNamespace="urn:dalrilia-com:PortletAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
		public  string getVersionInfo() {
			// The operation takes no parameters, but Invoke still needs an array, so an empty one
			// is passed.
			object[] results = this.Invoke("getVersionInfo", new object[0]);
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
			// Starts the parameterless call; the version string is read by EndgetVersionInfo.
			return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
		}
		
		/// <remarks/>
		public  string EndgetVersionInfo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// A null at index 0 yields a null string.
			return ((string)(results[0]));
		}
	}
}
