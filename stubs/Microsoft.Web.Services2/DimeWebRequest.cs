// Part of the stand-in for WSE 2.0 (see WebServicesClientProtocol.cs for the wire format): the
// request the proxy hands to the SOAP client. It buffers the serialized envelope, sends it with the
// RequestSoapContext attachments as one DIME message, and unpacks a DIME answer into the envelope
// (returned to the SOAP client) and the ResponseSoapContext attachments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;

namespace Microsoft.Web.Services2
{
    internal class DimeWebRequest : WebRequest
    {
        internal const string DimeContentType = "application/dime";
        internal const string EnvelopeType = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly WebServicesClientProtocol protocol;
        private readonly WebRequest inner;
        private readonly MemoryStream envelope = new MemoryStream();

        internal DimeWebRequest(WebServicesClientProtocol protocol, WebRequest inner)
        {
            this.protocol = protocol;
            this.inner = inner;
        }

        public override string Method { get { return inner.Method; } set { inner.Method = value; } }
        public override WebHeaderCollection Headers { get { return inner.Headers; } set { inner.Headers = value; } }
        public override string ContentType { get { return inner.ContentType; } set { inner.ContentType = value; } }
        // The length sent is that of the DIME message, so the envelope's length is not passed on.
        public override long ContentLength { get; set; }
        public override Uri RequestUri { get { return inner.RequestUri; } }
        public override int Timeout { get { return inner.Timeout; } set { inner.Timeout = value; } }

        public override void Abort()
        {
            inner.Abort();
        }

        public override Stream GetRequestStream()
        {
            return envelope;
        }

        public override WebResponse GetResponse()
        {
            byte[] body = envelope.ToArray();
            AttachmentCollection attachments = protocol.RequestSoapContext.Attachments;
            protocol.RequestSoapContext = new SoapContext();
            using (Stream output = inner.GetRequestStream())
            {
                if (attachments.Count == 0)
                    output.Write(body, 0, body.Length);
                else
                {
                    inner.ContentType = DimeContentType;
                    List<Attachment> records = new List<Attachment>();
                    records.Add(new DimeAttachment(EnvelopeType, TypeFormat.AbsoluteUri, new MemoryStream(body)));
                    records.AddRange(attachments);
                    DimeRecords.Write(output, records);
                }
            }
            WebResponse response = inner.GetResponse();
            protocol.ResponseSoapContext = new SoapContext();
            if (response.ContentType == null || !response.ContentType.StartsWith(DimeContentType, StringComparison.OrdinalIgnoreCase))
                return response;
            List<DimeAttachment> parts;
            using (Stream input = response.GetResponseStream())
                parts = DimeRecords.Read(input);
            response.Close();
            for (int i = 1; i < parts.Count; i++)
                protocol.ResponseSoapContext.Attachments.Add(parts[i]);
            return new EnvelopeResponse(parts[0].Stream, response);
        }

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            return Begin(GetRequestStream, callback, state);
        }

        public override Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            return ((Task<Stream>)asyncResult).GetAwaiter().GetResult();
        }

        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            return Begin(GetResponse, callback, state);
        }

        public override WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            return ((Task<WebResponse>)asyncResult).GetAwaiter().GetResult();
        }

        private static Task<T> Begin<T>(Func<T> work, AsyncCallback callback, object state)
        {
            TaskCompletionSource<T> result = new TaskCompletionSource<T>(state);
            Task.Run(() =>
            {
                try { result.SetResult(work()); }
                catch (Exception e) { result.SetException(e); }
                if (callback != null) callback(result.Task);
            });
            return result.Task;
        }

        // The SOAP envelope of a DIME answer, as the SOAP client reads a plain answer.
        private class EnvelopeResponse : WebResponse
        {
            private readonly Stream envelope;
            private readonly WebHeaderCollection headers;
            private readonly Uri responseUri;

            internal EnvelopeResponse(Stream envelope, WebResponse response)
            {
                this.envelope = envelope;
                headers = response.Headers;
                responseUri = response.ResponseUri;
            }

            public override string ContentType { get { return "text/xml; charset=utf-8"; } set { } }
            public override long ContentLength { get { return envelope.Length; } set { } }
            public override WebHeaderCollection Headers { get { return headers; } }
            public override Uri ResponseUri { get { return responseUri; } }

            public override Stream GetResponseStream()
            {
                return envelope;
            }

            public override void Close()
            {
            }
        }
    }
}
