// Stand-in for WSE 2.0's client proxy base (Microsoft.Web.Services2.WebServicesClientProtocol and
// SoapContext), which no registry serves. Only what the PRC client calls: a SOAP proxy whose
// RequestSoapContext.Attachments travel with the call and whose ResponseSoapContext.Attachments
// hold what the answer carried.
//
// Wire format (for the server side, e.g. the portal stand-in):
// - Request without attachments: a plain SOAP request (Content-Type text/xml; charset=utf-8).
// - Request with attachments: Content-Type "application/dime", SOAPAction header as usual; the body
//   is a DIME message (see Dime.cs): record 1 is the SOAP envelope (UTF-8, TYPE_T absolute URI,
//   type "http://schemas.xmlsoap.org/soap/envelope/"), then one record per attachment in the order
//   added (TYPE_T media type, type = the attachment's content type, ID = its Id). The parameter an
//   attachment stands for is sent as null in the envelope.
// - Response: the same two forms; a DIME answer's records after the envelope become
//   ResponseSoapContext.Attachments. Faults are sent as plain SOAP faults (text/xml, HTTP 500).
// RequestSoapContext is emptied once its attachments are sent, so each call sends its own.
using System;
using System.Net;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2.Attachments;

namespace Microsoft.Web.Services2
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        public SoapContext RequestSoapContext { get; internal set; } = new SoapContext();

        public SoapContext ResponseSoapContext { get; internal set; }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return new DimeWebRequest(this, base.GetWebRequest(uri));
        }
    }

    public class SoapContext
    {
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
    }
}
