/*
 * Exposes the migration API as an RPC-style SOAP web service. Each web method converts its SOAP
 * arguments to XP types, passes them to the instance returned by
 * XPMigrationWebServiceCore.getInstance, and returns the core's result unchanged. Failures reach
 * the client as SoapException faults: XPServiceException is reported under the
 * Server.ServiceException code and any other exception under Server.UndeclaredBackEndException.
 * The adapter holds no fields, and it fetches the core again on every call.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
			
namespace com.dalrilia.remote.migration.transport.server.soap.MigrationWebService
{
	/// <summary>
	/// Names the SOAP binding that the methods below belong to, and each method's request and
	/// response namespaces use the same URI.
	/// </summary>
	[System.Web.Services.WebServiceBindingAttribute (Name="serviceSoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
	public class MigrationWebServiceAPISkeletonAdapter : MigrationWebServiceAPI
	{
		/// <summary>
		/// These attributes fix the operation name and the exportPackageReturn result element, so
		/// changing them changes the messages that callers exchange.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("exportPackage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[WebMethod]
		[return: System.Xml.Serialization.SoapElementAttribute("exportPackageReturn")]
		public override String exportPackage(
					NamedValue[] in0, 
					System.Int32[] in1, 
					System.Int32[] in2)
		{
			try 
			{
				// Only the NamedValue array needs conversion, and both integer arrays go to the
				// core as they are.
				com.dalrilia.remote.migration.transport.server.XPNamedValue[] xpin0 = com.dalrilia.remote.migration.transport.server.soap.MigrationWebService.DTOConverter.namedValueArrayToXPNamedValueArray(in0);
				System.Int32[] xpin1 = in1;
				System.Int32[] xpin2 = in2;
				com.dalrilia.remote.migration.XPMigrationWebServiceCore xpcore = com.dalrilia.remote.migration.XPMigrationWebServiceCore.getInstance();
				String result = xpcore.exportPackage(xpin0, xpin1, xpin2);
				return result;
			}
			catch (com.dalrilia.remote.migration.transport.server.XPServiceException e)
			{
				// This catch must stay above the general Exception catch, because C# rejects a
				// catch for a derived type placed after one for its base. Only e.Message goes into
				// the fault, so the original stack trace is not sent.
				SoapException soapException = new SoapException(e.Message, new XmlQualifiedName("Server.ServiceException"));
				throw soapException;
			}
			catch(Exception ex)
			{
				SoapException soapException =  new SoapException(ex.Message, new XmlQualifiedName("Server.UndeclaredBackEndException"));
				throw soapException;
			}
		}

		[WebMethod]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("importPackage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("importPackageReturn")]
		public override System.Int32 importPackage(
					NamedValue[] in0, 
					String in1)
		{
			try 
			{
				com.dalrilia.remote.migration.transport.server.XPNamedValue[] xpin0 = com.dalrilia.remote.migration.transport.server.soap.MigrationWebService.DTOConverter.namedValueArrayToXPNamedValueArray(in0);
				String xpin1 = in1;
				com.dalrilia.remote.migration.XPMigrationWebServiceCore xpcore = com.dalrilia.remote.migration.XPMigrationWebServiceCore.getInstance();
				// The core's Int32 result is returned as importPackageReturn with no change.
				System.Int32 result = xpcore.importPackage(xpin0, xpin1);
				return result;
			}
			catch (com.dalrilia.remote.migration.transport.server.XPServiceException e)
			{
				SoapException soapException = new SoapException(e.Message, new XmlQualifiedName("Server.ServiceException"));
				throw soapException;
			}
			catch(Exception ex)
			{
				SoapException soapException =  new SoapException(ex.Message, new XmlQualifiedName("Server.UndeclaredBackEndException"));
				throw soapException;
			}
		}
		
		[WebMethod]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("getStatus", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
		[return: System.Xml.Serialization.SoapElementAttribute("getStatusReturn")]
		public override System.Int32 getStatus()
		{
			try 
			{
				// getStatus takes no arguments and has no ServiceException branch, so every
				// failure reaches the client as Server.UndeclaredBackEndException.
				com.dalrilia.remote.migration.XPMigrationWebServiceCore xpcore = com.dalrilia.remote.migration.XPMigrationWebServiceCore.getInstance();
				System.Int32 result = xpcore.getStatus();
				return result;
			}
			catch(Exception ex)
			{
				SoapException soapException =  new SoapException(ex.Message, new XmlQualifiedName("Server.UndeclaredBackEndException"));
				throw soapException;
			}
		}
	}
}
