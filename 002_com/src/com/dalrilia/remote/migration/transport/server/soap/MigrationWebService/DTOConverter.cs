/*
 * Static conversions between transport types and SOAP-side types: XPNamedValue to and from
 * NamedValue, XPBinaryContainer to and from an attachment, and DateTime to and from XPDateTime.
 * Every method returns null for null input. The array methods build a new array of the same length
 * and convert element by element. Because the single-item converters map null to null, a null
 * element stays null in the output.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Web.Services2.Dime;
using com.dalrilia.remote.migration.transport.server;
using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.migration.transport.server.soap.MigrationWebService
{
	/// <summary>
	/// DTOConverter provides various static methods to convert between different C#.NET/dalrilia edk classes
	/// to the matching classes usable for .NET remoting.  Most network code does not have to deal with DIME directly;
	/// the converters help automate that process.
	/// </summary>
	public sealed class DTOConverter
	{
		/// <summary>
		/// The private constructor prevents instances; all members are static.
		/// </summary>
		private DTOConverter ()
		{
		}

		/// <summary>
		/// Builds a new NamedValue from the input's name and value, leaving the input unchanged.
		/// </summary>
		public static NamedValue xpNamedValueToNamedValue (XPNamedValue input)
		{
			if (input == null)
				return null;

			NamedValue output = new NamedValue ();

			output.name = input.getName ();
			output.value = input.getValue ();

			return output;
		}
		/// <summary>
		/// Builds a new XPNamedValue through its setters from the NamedValue's name and value
		/// fields.
		/// </summary>
		public static XPNamedValue namedValueToXPNamedValue (NamedValue input)
		{
			if (input == null)
				return null;

			XPNamedValue output = new XPNamedValue ();

			output.setName (input.name);
			output.setValue (input.value);

			return output;
		}
		public static NamedValue[] xpNamedValueArrayToNamedValueArray (XPNamedValue[] input)
		{
			if (input == null)
				return null;

			NamedValue[] output = new NamedValue[input.Length];

			for (int i = 0; i < input.Length; ++i)
			{
				XPNamedValue t = input[i];
				NamedValue o = xpNamedValueToNamedValue (t);

				output[i] = o;
			}

			return output;
		}
		public static XPNamedValue[] namedValueArrayToXPNamedValueArray (NamedValue[] input)
		{
			if (input == null)
				return null;

			XPNamedValue[] output = new XPNamedValue[input.Length];

			for (int i = 0; i < input.Length; ++i)
			{
				NamedValue t = input[i];
				XPNamedValue o = namedValueToXPNamedValue (t);

				output[i] = o;
			}

			return output;
		}

		public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer (XPBinaryContainer input)
		{
			if (input == null)
				return null;

			Microsoft.Web.Services2.Attachments.Attachment output = null;

			String name = input.getName ();
			String contentType = input.getContentType ();
			// The container's input stream must wrap a Stream, or this cast throws
			// InvalidCastException.
			Stream s = (Stream) input.retrieveInputStream ().GetUnderlyingObject ();

			// The content type is passed as a media type, and the attachment reads from the
			// container's stream.
			output = new DimeAttachment (contentType, TypeFormat.MediaType, s);

			return output;
		}

		public static XPBinaryContainer binaryContainerToXPBinaryContainer (Microsoft.Web.Services2.Attachments.Attachment input)
		{
			if (input == null)
				return null;

			XPBinaryContainer output = null;

			// The attachment Id becomes the container name, and its stream is wrapped in an
			// XPInputStream.
			String name = input.Id;
			String contentType = input.ContentType;
			Stream s = input.Stream;

			output = new XPBinaryContainer (name, contentType, new com.dalrilia.openfoundation.io.XPInputStream (s));

			return output;
		}

		public static Object nativeObjectToXPObject (Object input)
		{
			if (input == null)
				return null;

			// Only DateTime is converted. Every other value is returned as is; for example, a
			// DateTime becomes an XPDateTime, while a boxed int comes back as the same object.
			if (input is DateTime)
				return new com.dalrilia.openfoundation.util.XPDateTime ((DateTime) input);
			else
				return input;
		}

		public static Object xpObjectToNativeObject(Object input)
		{
			if (input == null)
				return null;

			// Inverse of nativeObjectToXPObject: an XPDateTime is unwrapped to its underlying
			// object, and anything else passes through.
			if (input is com.dalrilia.openfoundation.util.XPDateTime)
				return ((com.dalrilia.openfoundation.util.XPDateTime) input).GetUnderlyingObject ();
			else
				return input;
		}

		public static Object[] nativeObjectArrayToXPObjectArray (Object[] input)
		{
			if (input == null)
				return null;

			Object[] output = new Object[input.Length];

			// Null elements stay null because the element converter returns null for null.
			for (int i = 0; i < input.Length; ++i)
				output[i] = nativeObjectToXPObject (input[i]);

			return output;
		}

		public static Object[] xpObjectArrayToNativeObjectArray (Object[] input)
		{
			if (input == null)
				return null;

			Object[] output = new Object[input.Length];

			for (int i = 0; i < input.Length; ++i)
				output[i] = xpObjectToNativeObject (input[i]);

			return output;
		}
	}
}
