/*
 * SOAP RPC client proxy for the content selection-list service, covering get one, get all, remove
 * and store operations. Every operation has a synchronous method and a Begin/End pair. Each passes
 * the operation name and a positional argument array to Invoke, BeginInvoke or EndInvoke of
 * SoapHttpClientProtocol. Non-void methods cast the first result to SelectionList or
 * SelectionList[]. Arguments travel as in0 and in1, with a string first in every operation. Url
 * starts as a placeholder and must be set before use.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentSelectionList {
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;

	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="ContentSelectionListAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl")]
	public class ContentSelectionListAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <remarks/>
		public ContentSelectionListAPI() {
			// Requests made before Url is reassigned go to this placeholder host.
			this.Url = "http://tempuri.org";
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("getSelectionList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getSelectionListReturn")]
		public SelectionList getSelectionList(string in0, string in1) {
			object[] results = this.Invoke("getSelectionList", new object[] {
						in0,
						in1});
			// The first element of results is the declared return value. Null stays null, while a
			// value of a different type fails the cast.
			return ((SelectionList)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegingetSelectionList(string in0, string in1, System.AsyncCallback callback, object asyncState) {
			// Starts the call without waiting; the result is read by passing the returned
			// IAsyncResult to EndgetSelectionList.
			return this.BeginInvoke("getSelectionList", new object[] {
						in0,
						in1}, callback, asyncState);
		}
		
		/// <remarks/>
		public SelectionList EndgetSelectionList(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SelectionList)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("getSelectionLists", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getSelectionListsReturn")]
		public SelectionList[] getSelectionLists(string in0, string in1) {
			object[] results = this.Invoke("getSelectionLists", new object[] {
						in0,
						in1});
			// The whole array is cast at once, so the response must deserialize as
			// SelectionList[].
			return ((SelectionList[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BegingetSelectionLists(string in0, string in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getSelectionLists", new object[] {
						in0,
						in1}, callback, asyncState);
		}
		
		/// <remarks/>
		public SelectionList[] EndgetSelectionLists(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SelectionList[])(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("removeSelectionList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl")]
		public void removeSelectionList(string in0, string in1) {
			// No return element is declared, so the result of Invoke is discarded; a SOAP fault
			// still surfaces as an exception.
			this.Invoke("removeSelectionList", new object[] {
						in0,
						in1});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginremoveSelectionList(string in0, string in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("removeSelectionList", new object[] {
						in0,
						in1}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndremoveSelectionList(System.IAsyncResult asyncResult) {
			// Still calls EndInvoke, which completes the call and rethrows any fault, even though
			// there is no value to return.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("storeSelectionList", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("storeSelectionListReturn")]
		public SelectionList storeSelectionList(string in0, SelectionList in1) {
			// Unlike the other operations, the second argument is a SelectionList object rather
			// than a string, and the SelectionList in the response is returned.
			object[] results = this.Invoke("storeSelectionList", new object[] {
						in0,
						in1});
			return ((SelectionList)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginstoreSelectionList(string in0, SelectionList in1, System.AsyncCallback callback, object asyncState) {
			// Must be completed with EndstoreSelectionList, using the returned IAsyncResult.
			return this.BeginInvoke("storeSelectionList", new object[] {
						in0,
						in1}, callback, asyncState);
		}
		
		/// <remarks/>
		public SelectionList EndstoreSelectionList(System.IAsyncResult asyncResult) {
			// Returns the SelectionList from the completed asynchronous store, cast from the first
			// result.
			object[] results = this.EndInvoke(asyncResult);
			return ((SelectionList)(results[0]));
		}
	}
}
