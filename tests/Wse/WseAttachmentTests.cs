/*
 * Runs a WSE client proxy against a one-shot HttpListener acting as the server. The test checks
 * that attachments added to the request context leave in a DIME message after the SOAP envelope,
 * and that DIME records in the response reach the response context. The listener task records the
 * request and answers with an envelope record and one image record. The test awaits that task
 * before asserting on what each side saw.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;
using Xunit;

namespace Backend.Tests.Wse
{
    /// <summary>
    /// Deriving from WebServicesClientProtocol gives the proxy request and response SoapContexts
    /// with attachment collections. The attributes fix the namespace and operation name the server
    /// receives.
    /// </summary>
    [WebServiceBinding(Name = "TestAPISoapBinding", Namespace = "urn:wse-test")]
    public class TestAPIWse : WebServicesClientProtocol
    {
        [SoapRpcMethod("put", RequestNamespace = "urn:wse-test", ResponseNamespace = "urn:wse-test")]
        public void put(string in0, object in1)
        {
            // Invoke serializes in0 and in1 into the envelope. With an attachment present, that
            // envelope becomes the first DIME record.
            Invoke("put", new object[] { in0, in1 });
        }
    }

    public class WseAttachmentTests
    {
        [Fact]
        public async Task AttachmentsTravelWithTheCallAsDimeRecords()
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped right away so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string requestType = null;
            List<DimeAttachment> request = null;
            Task server = Task.Run(() =>
            {
                // GetContext blocks until the proxy's single request arrives. The server therefore
                // handles exactly one call and has to run on its own task.
                HttpListenerContext context = listener.GetContext();
                requestType = context.Request.ContentType;
                // The content type and records go into locals that the test reads only after
                // awaiting the task.
                request = DimeRecords.Read(context.Request.InputStream);
                // An empty putResponse is the reply envelope for the void put method.
                byte[] envelope = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
                    + "<soap:Body><t:putResponse xmlns:t=\"urn:wse-test\"/></soap:Body></soap:Envelope>");
                MemoryStream answer = new MemoryStream();
                // The envelope comes first, typed by the SOAP envelope URI as an absolute URI. The
                // image follows with a media type.
                DimeRecords.Write(answer, new List<Attachment> {
                    new DimeAttachment("http://schemas.xmlsoap.org/soap/envelope/", TypeFormat.AbsoluteUri, new MemoryStream(envelope)),
                    new DimeAttachment("image/png", TypeFormat.MediaType, new MemoryStream(new byte[] { 9, 8, 7, 6, 5 })) });
                context.Response.ContentType = "application/dime";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer.ToArray(), 0, (int)answer.Length);
                context.Response.Close();
            });
            try
            {
                TestAPIWse proxy = new TestAPIWse { Url = url };
                // The attachment goes into the request context before the call, so put sends it.
                proxy.RequestSoapContext.Attachments.Add(new DimeAttachment("text/plain", TypeFormat.MediaType, new MemoryStream(new byte[] { 1, 2, 3 })));
                proxy.put("token", null);
                // Awaiting the server guarantees that requestType and request are assigned before
                // they are read.
                await server;

                Assert.Equal("application/dime", requestType);
                Assert.Contains("token", new StreamReader(request[0].Stream).ReadToEnd());
                Assert.Equal("text/plain", request[1].ContentType);
                Assert.Equal(new byte[] { 1, 2, 3 }, ((MemoryStream)request[1].Stream).ToArray());
                // The response envelope is not listed among the attachments, so the image is
                // attachment 0.
                Attachment back = proxy.ResponseSoapContext.Attachments[0];
                Assert.Equal("image/png", back.ContentType);
                Assert.Equal(new byte[] { 9, 8, 7, 6, 5 }, ((MemoryStream)back.Stream).ToArray());
            }
            finally
            {
                // Closing in finally releases the listener even when the call or an assertion
                // fails.
                listener.Close();
            }
        }
    }
}
