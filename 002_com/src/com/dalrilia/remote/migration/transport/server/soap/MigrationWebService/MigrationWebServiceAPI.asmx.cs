/*
 * Abstract ASP.NET web service that declares the three migration operations as RPC-style SOAP
 * methods in a single WSDL namespace. A subclass must supply the method bodies. Each return value
 * is serialized under its own named element: exportPackageReturn, getStatusReturn and
 * importPackageReturn.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using com.dalrilia.remote.migration.transport.server;
using com.dalrilia.remote.migration.transport.server.soap.MigrationWebService;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.migration.transport.server.soap.MigrationWebService
{
	#region abstract service class

	/// <summary>
	/// The binding name and namespace appear in the generated WSDL. SoapInclude registers
	/// NamedValue so that arrays of it can be serialized in the RPC messages.
	/// </summary>
	[WebServiceBinding(Name = "MigrationWebServiceAPISoapBinding",
	   Namespace = "http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
	[SoapInclude (typeof (NamedValue))]
	public abstract class MigrationWebServiceAPI : System.Web.Services.WebService
	{
		#region exportPackage

		/// <summary>
		/// In RPC style the parameter names in0, in1 and in2 become element names in the SOAP
		/// request. Renaming them changes the wire format. in0 carries the settings, and in1 and
		/// in2 carry the two integer ID arrays.
		/// </summary>
		[WebMethod]
		[SoapRpcMethod("exportPackage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElement("exportPackageReturn")]
		public abstract String /* NativeJavaString */ exportPackage(NamedValue[] /* NativeJavaArray NamedValue */ in0, int[] /* NativeJavaArray int */ in1, int[] /* NativeJavaArray int */ in2);

		#endregion

		#region getStatus

		/// <summary>
		/// Takes no arguments and returns the migration status as a plain integer.
		/// </summary>
		[WebMethod]
		[SoapRpcMethod("getStatus", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElement("getStatusReturn")]
		public abstract int /* NativeJavaPrimitive int */ getStatus();

		#endregion

		#region importPackage

		/// <summary>
		/// Takes the settings array as in0 and the package data string as in1, and returns an
		/// integer result.
		/// </summary>
		[WebMethod]
		[SoapRpcMethod("importPackage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElement("importPackageReturn")]
		public abstract int /* NativeJavaPrimitive int */ importPackage(NamedValue[] /* NativeJavaArray NamedValue */ in0, String /* NativeJavaString */ in1);

		#endregion
	}
	#endregion
} 
