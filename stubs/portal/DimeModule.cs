// Stand-in for the portal server's side of WSE 2.0 DIME attachments (wire format at the top of
// stubs/Microsoft.Web.Services2/WebServicesClientProtocol.cs and Dime.cs): a request sent as
// "application/dime" is split into its SOAP envelope, which the ASMX service reads as a plain
// request, and its attachments, which a service reads with DimeModule.Attachments.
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
