// Stand-in for the portal server's side of WSE 2.0 DIME attachments (wire format at the top of
// stubs/Microsoft.Web.Services2/WebServicesClientProtocol.cs and Dime.cs): a request sent as
// "application/dime" is split into its SOAP envelope, which the ASMX service reads as a plain
// request, and its attachments, which a service reads with DimeModule.Attachments. A service
// that calls DimeModule.Answer sends its answer as a DIME message: the SOAP envelope, then the parts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;

namespace PortalStandIn
{
    public class DimeModule : IHttpModule
    {
        /// <summary>One DIME record after the envelope: its media type and its bytes.</summary>
        public class Part
        {
            public string Type;
            public byte[] Data;
        }

        public void Init(HttpApplication app)
        {
            app.BeginRequest += (sender, e) =>
            {
                HttpContext context = app.Context;
                if (context.Request.ContentType == null || !context.Request.ContentType.StartsWith("application/dime", StringComparison.OrdinalIgnoreCase))
                    return;
                context.Request.ContentType = "text/xml; charset=utf-8";
                context.Request.Filter = new EnvelopeFilter(context, context.Request.Filter);
            };
            // The handler has set its own content type by now; a fault stays a plain SOAP answer.
            app.PostRequestHandlerExecute += (sender, e) =>
            {
                if (app.Context.Items[typeof(AnswerFilter)] != null && app.Context.Response.StatusCode == 200)
                    app.Context.Response.ContentType = "application/dime";
            };
        }

        /// <summary>Sends the current request's answer as a DIME message: its SOAP envelope, then these parts.</summary>
        public static void Answer(params Part[] parts)
        {
            HttpContext context = HttpContext.Current;
            context.Items[typeof(AnswerFilter)] = parts;
            context.Response.Filter = new AnswerFilter(context, context.Response.Filter, parts);
        }

        private static void Write(Stream output, int flags, int typeFormat, string type, byte[] data)
        {
            byte[] id = Encoding.UTF8.GetBytes("uuid:" + Guid.NewGuid()), typeBytes = Encoding.UTF8.GetBytes(type);
            byte[] header = { (byte)(0x08 | flags), (byte)(typeFormat << 4), 0, 0, (byte)(id.Length >> 8), (byte)id.Length,
                (byte)(typeBytes.Length >> 8), (byte)typeBytes.Length,
                (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length };
            output.Write(header, 0, header.Length);
            foreach (byte[] field in new[] { id, typeBytes, data })
            {
                output.Write(field, 0, field.Length);
                output.Write(new byte[3], 0, (4 - field.Length % 4) % 4);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>The attachments of the current request, in the order sent (none for a plain request).</summary>
        public static List<Part> Attachments
        {
            get { return HttpContext.Current.Items[typeof(DimeModule)] as List<Part> ?? new List<Part>(); }
        }

        private static List<Part> Read(Stream input)
        {
            List<Part> parts = new List<Part>();
            for (bool last = false; !last;)
            {
                byte[] header = ReadPadded(input, 12);
                last = (header[0] & 0x02) != 0;
                ReadPadded(input, Number(header, 2, 2));
                ReadPadded(input, Number(header, 4, 2));
                int typeLength = Number(header, 6, 2), dataLength = Number(header, 8, 4);
                Part part = new Part();
                part.Type = Encoding.UTF8.GetString(ReadPadded(input, typeLength), 0, typeLength);
                part.Data = new byte[dataLength];
                Array.Copy(ReadPadded(input, dataLength), part.Data, dataLength);
                parts.Add(part);
            }
            return parts;
        }

        private static int Number(byte[] buffer, int offset, int size)
        {
            int value = 0;
            for (int i = 0; i < size; i++)
                value = (value << 8) | buffer[offset + i];
            return value;
        }

        /// <summary>Reads length bytes and the zero padding after them up to a multiple of 4.</summary>
        private static byte[] ReadPadded(Stream input, int length)
        {
            byte[] bytes = new byte[(length + 3) / 4 * 4];
            for (int read = 0, n; read < bytes.Length; read += n)
                if ((n = input.Read(bytes, read, bytes.Length - read)) <= 0)
                    throw new HttpException(400, "DIME message ends inside a record");
            return bytes;
        }

        /// <summary>
        /// The answer's body: what the handler writes (the envelope) is kept, and on close sent as
        /// the first DIME record (an absolute-URI type), the parts after it (media types); a fault
        /// (status other than 200) passes as written.
        /// </summary>
        private class AnswerFilter : MemoryStream
        {
            private readonly HttpContext context;
            private readonly Stream output;
            private readonly Part[] parts;

            public AnswerFilter(HttpContext context, Stream output, Part[] parts)
            {
                this.context = context;
                this.output = output;
                this.parts = parts;
            }

            public override void Close()
            {
                byte[] envelope = ToArray();
                if (context.Response.StatusCode != 200)
                    output.Write(envelope, 0, envelope.Length);
                else
                {
                    DimeModule.Write(output, 0x04 | (parts.Length == 0 ? 0x02 : 0), 2, "http://schemas.xmlsoap.org/soap/envelope/", envelope);
                    for (int i = 0; i < parts.Length; i++)
                        DimeModule.Write(output, i == parts.Length - 1 ? 0x02 : 0, 1, parts[i].Type ?? "", parts[i].Data);
                }
                output.Close();
                base.Close();
            }
        }

        /// <summary>
        /// The request body the service reads: the envelope in place of the DIME message read from
        /// the raw body on the first read; the other records become the request's attachments.
        /// </summary>
        private class EnvelopeFilter : Stream
        {
            private readonly HttpContext context;
            private readonly Stream raw;
            private MemoryStream envelope;

            public EnvelopeFilter(HttpContext context, Stream raw)
            {
                this.context = context;
                this.raw = raw;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (envelope == null)
                {
                    List<Part> parts = DimeModule.Read(raw);
                    context.Items[typeof(DimeModule)] = parts.GetRange(1, parts.Count - 1);
                    envelope = new MemoryStream(parts[0].Data);
                }
                return envelope.Read(buffer, offset, count);
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        }
    }
}
