using System;
using System.IO;
using System.Text;
using System.Xml;
using com.dalrilia.openfoundation.io;

namespace com.dalrilia.openfoundation.xml.dom
{
	/// <summary> Parses and writes XPDocuments. Text that does not parse throws XPParseException,
	/// a file that cannot be read XPIOException.</summary>
	public class XPBuilder
	{
		public static XPDocument LoadDocumentFromString(String xml)
		{
			return Load(new StringReader(xml), false);
		}

		public static XPDocument LoadDocumentFromByteArray(byte[] xml)
		{
			return Load(new StreamReader(new MemoryStream(xml), true), false);
		}

		/// <summary> Reads the file with the given DOCTYPE (an internal DTD subset) in place of its
		/// own, validating against it when validate is true.</summary>
		public static XPDocument LoadDocument(String path, String doctype, bool validate)
		{
			String text;
			try
			{
				text = File.ReadAllText(path);
			}
			catch (Exception e)
			{
				throw new XPIOException(e);
			}
			int start = 0;
			if (text.StartsWith("<?xml"))
				start = text.IndexOf("?>") + 2;
			int dt = text.IndexOf("<!DOCTYPE", start);
			String body = text.Substring(start);
			if (dt >= 0)
				body = text.Substring(start, dt - start) + text.Substring(text.IndexOf('>', dt) + 1);
			return Load(new StringReader(text.Substring(0, start) + doctype + body), validate);
		}

		private static XPDocument Load(TextReader reader, bool validate)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Parse;
			settings.XmlResolver = null;
			if (validate)
			{
				settings.ValidationType = ValidationType.DTD;
				settings.ValidationEventHandler += delegate(object s, System.Xml.Schema.ValidationEventArgs e) { throw e.Exception; };
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				using (XmlReader xr = XmlReader.Create(reader, settings))
					doc.Load(xr);
				return new XPDocument(doc);
			}
			catch (XmlException e)
			{
				throw new XPParseException(e);
			}
			catch (System.Xml.Schema.XmlSchemaException e)
			{
				throw new XPParseException(e);
			}
		}

		public static void SaveDocument(String fileName, XPDocument document)
		{
			try
			{
				File.WriteAllText(fileName, GetDocumentString(document), Encoding.UTF8);
			}
			catch (IOException e)
			{
				throw new XPIOException(e);
			}
		}

		/// <summary> The document as XML text, without an XML declaration.</summary>
		public static String GetDocumentString(XPDocument document)
		{
			return document.GetUnderlyingObject().OuterXml;
		}
	}
}
