/*
 * Carries out migration procedures over SOAP. importPackage sends the package bytes as a DIME
 * attachment through a WSE 2.0 client built for the stored endpoint. Each known server fault code
 * is mapped to a matching client exception type carrying the message trimmed by
 * extractFaultString. Any other failure becomes an XPTransportException with only the original
 * message.
 */
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using Microsoft.Web.Services2.Dime;
using System.IO;


namespace com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration
{
	public class PortalMigrationAPIStubAdapter : IXPPortalMigrationProcedures
	{
		private PortalMigrationAPI _stub;
        /// <summary>
        /// Kept so importPackage can build a fresh WSE client for the same address on every call.
        /// </summary>
        private System.Uri _endPoint;

        public PortalMigrationAPIStubAdapter(System.Uri endpointURL)
		{
            _endPoint = endpointURL;
			_stub = new PortalMigrationAPI();
			_stub.Url = endpointURL.ToString();
		}
		/// <summary>
		/// Uploads one package: the login token and the three flags go in the SOAP body, while the
		/// package content travels as a DIME attachment built from the input stream of data.
		/// </summary>
		public void importPackage(System.String loginToken, com.dalrilia.remote.rat.XPBinaryContainer data, System.Boolean overwriteObjects, System.Boolean overwriteServers, System.Boolean importACLs)
		{
			try
			{
                // Check if WSE2 is installed
                if (System.Type.GetType("Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                    throw new com.dalrilia.remote.rat.XPTransportException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for attachments functionality");

                // A new client per call, so the attachment added below belongs to this request
                // alone.
                PortalMigrationAPIWse wseService = new PortalMigrationAPIWse(_endPoint.ToString());
                // Timeout is in milliseconds: 600000 is ten minutes, six times the 100000 set back
                // after the call.
                wseService.Timeout = 600000;

                System.String __loginToken = loginToken;
                Object __data = DTOConverter.xpBinaryContainerToBinaryContainer(data);

                // Add first attachment
                String __dataContentType = data.getContentType();
                // The container's input stream wrapper exposes the underlying object; the cast
                // throws InvalidCastException if that object is not a Stream.
                Stream __dataStream = (Stream)data.retrieveInputStream().GetUnderlyingObject();


                Microsoft.Web.Services2.Attachments.Attachment __dataAttachment = new DimeAttachment(__dataContentType, TypeFormat.MediaType, __dataStream);
                wseService.RequestSoapContext.Attachments.Add(__dataAttachment);

                System.Boolean __overwriteObjects = overwriteObjects;
                System.Boolean __overwriteServers = overwriteServers;
                System.Boolean __importACLs = importACLs;


                // Call web method
                wseService.importPackage(__loginToken, null, __overwriteObjects, __overwriteServers, __importACLs);

                // Restore the timeout value
                wseService.Timeout = 100000;

			}
			catch (SoapException se)
			{
                String errMsg = extractFaultString(se);

                // Code.Name is the fault code's local name, for example
                // Server.ObjectNotFoundException, which selects the client exception below.
                string faultCode = se.Code.Name;
                // These throws happen inside a catch clause, so the general catch below does not
                // intercept them, and they reach the caller as the specific types.
                switch (faultCode)
                {
                    case "Server.NullPointerException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPNullPointerException(errMsg);
                    case "Server.IllegalArgumentException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPIllegalArgumentException(errMsg);
                    case "Server.InvalidFormatException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPInvalidFormatException(errMsg);
                    case "Server.MigrationSecurityException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPMigrationSecurityException(errMsg);
                    case "Server.ObjectNotFoundException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPObjectNotFoundException(errMsg);
                    case "Server.IllegalStateException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPIllegalStateException(errMsg);
                    case "Server.MigrationException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPMigrationException(errMsg);
                    case "Server.MigrationWebServiceException":
                        throw new com.dalrilia.remote.prc.migration.transport.client.XPMigrationWebServiceException(errMsg);
                    case "Server.UndeclaredBackEndException":
                        throw new com.dalrilia.remote.rat.XPUndeclaredBackEndException(errMsg);
                    default:
                        throw new com.dalrilia.remote.rat.XPTransportException("Unexpected fault was returned by the server (faultcode: " + faultCode + ", faultstring: " + errMsg + ").");   
                }
			}
			catch (System.Exception e)
			{
				// Everything else, including the WSE check above and transport or stream errors,
				// is rethrown with only its message; the original exception and its stack are not
				// attached.
				throw new com.dalrilia.remote.rat.XPTransportException(e.Message);
			}
		}

        /// <summary>
        /// Trims a fault message for the caller: the SoapException prefix followed by Package not
        /// found, a newline and an at com.dalrilia.remote frame comes back as just Package not
        /// found.
        /// </summary>
        private String extractFaultString(SoapException fault)
        {
            String errMsg = fault.Message;

            // remove the SoapException prefix that gets added to the message in .net 1.2.
            // E.g., "System.Web.Services.Protocols.SoapException: "
            String soapExceptionPrefix = "System.Web.Services.Protocols.SoapException: ";
            String remoteErrorMsg = errMsg;
            // The prefix is removed only when the message starts with it; an occurrence later in
            // the text is left alone.
            int index = errMsg.IndexOf(soapExceptionPrefix);
            if (index == 0)
                remoteErrorMsg = errMsg.Substring(soapExceptionPrefix.Length);


            // Remove the server side stack trace
            String stackTraceElement = "\n   at com.dalrilia.remote.";
            // Everything from the first server stack frame onward is cut; if no such frame is
            // found, the message is kept whole.
            int pos = remoteErrorMsg.IndexOf(stackTraceElement);
            if (pos != -1)
            {
                remoteErrorMsg = remoteErrorMsg.Substring(0, pos);
            }

            return remoteErrorMsg;
        }
    }
}
