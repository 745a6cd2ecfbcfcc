/*
 * Client proxy for the project service, built on SoapHttpClientProtocol, that sends RPC-encoded
 * SOAP calls to whatever Url holds. Each operation comes in three forms. The synchronous method
 * passes its arguments in order to Invoke and casts the first result slot. BeginX passes the same
 * arguments to BeginInvoke with a callback and state. EndX must receive the IAsyncResult from the
 * matching BeginX to collect the result. Operations that return nothing still go through Invoke,
 * so a SOAP fault raised by the server surfaces as an exception even though the result array is
 * discarded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using attachment=Microsoft.Web.Services2.Attachments;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject
{
	/// <summary>
	/// The SoapInclude list lets the XML serializer recognise these types when they appear in
	/// encoded messages; DebuggerStepThrough makes the debugger step over the proxy's methods.
	/// </summary>
	[WebServiceBindingAttribute(Name="CollaborationProjectAPISoapBinding",Namespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapIncludeAttribute(typeof(QueryOrder))]
	[SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
	[SoapIncludeAttribute(typeof(TransportException))]
	[SoapIncludeAttribute(typeof(PermissionDeniedException))]
	[SoapIncludeAttribute(typeof(AuthorizationException))]
	[SoapIncludeAttribute(typeof(IllegalArgumentException))]
	[SoapIncludeAttribute(typeof(NullPointerException))]
	[SoapIncludeAttribute(typeof(EncodedMultipleException))]
	[SoapIncludeAttribute(typeof(CollaborationException))]
	public class CollaborationProjectAPI : SoapHttpClientProtocol
	{
		/// <summary>
		/// The constructor sets a fixed default Url; assign Url to the real service endpoint before
		/// any call, since every Invoke and BeginInvoke posts to it.
		/// </summary>
		public CollaborationProjectAPI() {
			this.Url = "http://tempuri.org";
		}

		/// <summary>
		/// Sends seven arguments in declared order, including a long in sixth position; the
		/// argument order must match the RPC parameter order of the service operation.
		/// </summary>
		[SoapRpcMethodAttribute("copyProjectContent",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		public void copyProjectContent(string in0, int in1, int in2, int in3, string in4, long in5, string in6) {
			object[] results = this.Invoke("copyProjectContent", new object[7] {
						in0,
						in1,
						in2,
						in3,
						in4,
						in5,
						in6});
		}

		/// <summary>
		/// Asynchronous start of copyProjectContent; finish it with EndcopyProjectContent to
		/// observe any fault.
		/// </summary>
		public System.IAsyncResult BegincopyProjectContent(string in0, int in1, int in2, int in3, string in4, long in5, string in6, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyProjectContent", new object[7] {
						in0,
						in1,
						in2,
						in3,
						in4,
						in5,
						in6}, callback, asyncState);
		}

		/// <summary>
		/// Nothing is returned, but EndInvoke still rethrows a fault from the asynchronous call.
		/// </summary>
		public void EndcopyProjectContent(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// The return attribute names the response element that Invoke reads into results[0], which
		/// is then cast to Project.
		/// </summary>
		[SoapRpcMethodAttribute("copyProjectMetaData",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("copyProjectMetaDataReturn")]
		public Project copyProjectMetaData(string in0, int in1, int in2) {
			object[] results = this.Invoke("copyProjectMetaData", new object[3] {
						in0,
						in1,
						in2});
			return (Project)(results[0]);
		}

		public System.IAsyncResult BegincopyProjectMetaData(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyProjectMetaData", new object[3] {
						in0,
						in1,
						in2}, callback, asyncState);
		}

		/// <summary>
		/// The cast fails at run time if the response slot holds an object that is not a Project.
		/// </summary>
		public Project EndcopyProjectMetaData(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project)(results[0]));
		}

		/// <summary>
		/// Same three-argument pattern with two parameters; the returned Project comes from the
		/// getCommunityProjectReturn element.
		/// </summary>
		[SoapRpcMethodAttribute("getCommunityProject",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getCommunityProjectReturn")]
		public Project getCommunityProject(string in0, int in1) {
			object[] results = this.Invoke("getCommunityProject", new object[2] {
						in0,
						in1});
			return (Project)(results[0]);
		}

		public System.IAsyncResult BegingetCommunityProject(string in0, int in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getCommunityProject", new object[2] {
						in0,
						in1}, callback, asyncState);
		}

		public Project EndgetCommunityProject(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project)(results[0]));
		}

		/// <summary>
		/// Takes a single string argument and returns the Project read from the
		/// getPersonalProjectReturn element.
		/// </summary>
		[SoapRpcMethodAttribute("getPersonalProject",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getPersonalProjectReturn")]
		public Project getPersonalProject(string in0) {
			object[] results = this.Invoke("getPersonalProject", new object[1] {
						in0});
			return (Project)(results[0]);
		}

		public System.IAsyncResult BegingetPersonalProject(string in0, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getPersonalProject", new object[1] {
						in0}, callback, asyncState);
		}

		public Project EndgetPersonalProject(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project)(results[0]));
		}

		/// <summary>
		/// Fetches one project by a string and an int argument, reading the getProjectReturn
		/// element.
		/// </summary>
		[SoapRpcMethodAttribute("getProject",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getProjectReturn")]
		public Project getProject(string in0, int in1) {
			object[] results = this.Invoke("getProject", new object[2] {
						in0,
						in1});
			return (Project)(results[0]);
		}

		public System.IAsyncResult BegingetProject(string in0, int in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProject", new object[2] {
						in0,
						in1}, callback, asyncState);
		}

		public Project EndgetProject(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project)(results[0]));
		}

		/// <summary>
		/// Sends a ProjectFilter as the second argument, which SOAP encoding serializes, and casts
		/// the reply to a Project array.
		/// </summary>
		[SoapRpcMethodAttribute("queryProjects",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("queryProjectsReturn")]
		public Project[] queryProjects(string in0, ProjectFilter in1) {
			object[] results = this.Invoke("queryProjects", new object[2] {
						in0,
						in1});
			return ((Project[])(results[0]));
		}

		public System.IAsyncResult BeginqueryProjects(string in0, ProjectFilter in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("queryProjects", new object[2] {
						in0,
						in1}, callback, asyncState);
		}

		public Project[] EndqueryProjects(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project[])(results[0]));
		}

		/// <summary>
		/// No return element is declared, so a successful call yields nothing, and failures arrive
		/// only as exceptions.
		/// </summary>
		[SoapRpcMethodAttribute("removeProject",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		public void removeProject(string in0, int in1) {
			object[] results = this.Invoke("removeProject", new object[2] {
						in0,
						in1});
		}

		public System.IAsyncResult BeginremoveProject(string in0, int in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("removeProject", new object[2] {
						in0,
						in1}, callback, asyncState);
		}

		public void EndremoveProject(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Sends a Project and returns the Project taken from the storeProjectReturn element, a
		/// separate object from the one passed in.
		/// </summary>
		[SoapRpcMethodAttribute("storeProject",RequestNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl",ResponseNamespace="http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("storeProjectReturn")]
		public Project storeProject(string in0, Project in1) {
			object[] results = this.Invoke("storeProject", new object[2] {
						in0,
						in1});
			return (Project)(results[0]);
		}

		public System.IAsyncResult BeginstoreProject(string in0, Project in1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("storeProject", new object[2] {
						in0,
						in1}, callback, asyncState);
		}

		public Project EndstoreProject(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Project)(results[0]));
		}
	}
}
