// Stand-in for WSE 2.0's Microsoft.Web.Services2.Dime (DimeAttachment, TypeFormat), with the DIME
// record writer and reader the client protocol uses.
//
// DIME record layout (one record per part, no chunks, no options; all numbers big-endian):
//   byte 0     VERSION (5 bits, = 1) | MB (first record) | ME (last record) | CF (chunk, = 0)
//              i.e. 0x08 | 0x04 if first | 0x02 if last
//   byte 1     TYPE_T (4 high bits: 1 = media type, 2 = absolute URI) | 4 reserved bits (0)
//   bytes 2-3  OPTIONS_LENGTH (0)
//   bytes 4-5  ID_LENGTH
//   bytes 6-7  TYPE_LENGTH
//   bytes 8-11 DATA_LENGTH
//   then ID, TYPE (UTF-8) and DATA, each padded with zero bytes to a multiple of 4.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Web.Services2.Attachments;

namespace Microsoft.Web.Services2.Dime
{
    public enum TypeFormat
    {
        MediaType = 1,
        AbsoluteUri = 2
    }

    public class DimeAttachment : Attachment
    {
        internal TypeFormat TypeFormat;

        public DimeAttachment(string type, TypeFormat typeFormat, Stream stream)
        {
            Id = "uuid:" + Guid.NewGuid();
            ContentType = type;
            TypeFormat = typeFormat;
            Stream = stream;
        }
    }

    internal static class DimeRecords
    {
        internal static void Write(Stream output, IList<Attachment> records)
        {
            for (int i = 0; i < records.Count; i++)
            {
                DimeAttachment record = records[i] as DimeAttachment;
                byte[] id = Encoding.UTF8.GetBytes(records[i].Id);
                byte[] type = Encoding.UTF8.GetBytes(records[i].ContentType ?? ""); // a part of no stated type has an empty TYPE
                MemoryStream data = new MemoryStream();
                records[i].Stream.CopyTo(data);
                byte[] header = new byte[12];
                header[0] = (byte)(0x08 | (i == 0 ? 0x04 : 0) | (i == records.Count - 1 ? 0x02 : 0));
                header[1] = (byte)((int)(record == null ? TypeFormat.MediaType : record.TypeFormat) << 4);
                PutNumber(header, 4, 2, id.Length);
                PutNumber(header, 6, 2, type.Length);
                PutNumber(header, 8, 4, (int)data.Length);
                output.Write(header, 0, header.Length);
                WritePadded(output, id, id.Length);
                WritePadded(output, type, type.Length);
                WritePadded(output, data.GetBuffer(), (int)data.Length);
            }
        }

        internal static List<DimeAttachment> Read(Stream input)
        {
            List<DimeAttachment> records = new List<DimeAttachment>();
            bool last = false;
            while (!last)
            {
                byte[] header = ReadPadded(input, 12);
                if ((header[0] >> 3) != 1 || (header[0] & 0x01) != 0)
                    throw new IOException("Not an unchunked DIME version 1 record");
                last = (header[0] & 0x02) != 0;
                ReadPadded(input, GetNumber(header, 2, 2));
                int idLength = GetNumber(header, 4, 2), typeLength = GetNumber(header, 6, 2);
                string id = Encoding.UTF8.GetString(ReadPadded(input, idLength), 0, idLength);
                string type = Encoding.UTF8.GetString(ReadPadded(input, typeLength), 0, typeLength);
                int dataLength = GetNumber(header, 8, 4);
                DimeAttachment record = new DimeAttachment(type, (TypeFormat)(header[1] >> 4),
                    new MemoryStream(ReadPadded(input, dataLength), 0, dataLength));
                record.Id = id;
                records.Add(record);
            }
            return records;
        }

        private static void PutNumber(byte[] buffer, int offset, int size, int value)
        {
            for (int i = size - 1; i >= 0; i--, value >>= 8)
                buffer[offset + i] = (byte)value;
        }

        private static int GetNumber(byte[] buffer, int offset, int size)
        {
            int value = 0;
            for (int i = 0; i < size; i++)
                value = (value << 8) | buffer[offset + i];
            return value;
        }

        private static void WritePadded(Stream output, byte[] bytes, int length)
        {
            output.Write(bytes, 0, length);
            output.Write(new byte[3], 0, (4 - length % 4) % 4);
        }

        // Reads length bytes and the padding after them; the result holds the padding too.
        private static byte[] ReadPadded(Stream input, int length)
        {
            byte[] bytes = new byte[(length + 3) / 4 * 4];
            for (int read = 0, n; read < bytes.Length; read += n)
                if ((n = input.Read(bytes, read, bytes.Length - read)) <= 0)
                    throw new EndOfStreamException("DIME message ends inside a record");
            return bytes;
        }
    }
}
