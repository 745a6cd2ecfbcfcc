using System;

using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Attachments;

using com.dalrilia.remote.rat;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.migration.transport.client.soap
{

	/// <summary> Utility class for converting native types to XP types (which the client
    /// application should use) and vice versa.
	/// 
	/// </summary>
	
	
	public sealed class DTOConverter
	{
	    /// <summary>
	    /// Private constructor to prevent instantiation.
	    /// </summary>
		private DTOConverter()
		{
		}
		
	    /// <summary>
	    /// Converts an XPBinaryContainer to a BinaryContainer
	    /// </summary>
	    /// <param name="input"> The XPBinaryContainer to convert </param>
	    /// <returns> The BinaryContainer </returns>
		public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input)
		{
			// A null container gives back a null attachment and not an exception.
			if (input == null) return null;
			Attachment ret = null;
            String name = input.getName(); // NOT USED
            String contentType = input.getContentType();
            // The stream is handed over and not copied, so it must stay open and positioned where
            // reading should start until the attachment is sent.
            System.IO.Stream rawValue = input.retrieveInputStream().GetUnderlyingObject();

            // Only the content type and the stream go into the DIME attachment; the container's
            // name is dropped.
            ret = new DimeAttachment(contentType, TypeFormat.MediaType, rawValue);
			return ret;
		}

        /// <summary>
	    /// Converts a BinaryContainer to an XPBinaryContainer
	    /// </summary>
	    /// <param name="input"> The BinaryContainer to convert </param>
	    /// <returns> The XPBinaryContainer </returns>
		public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input)
		{
			// A null attachment gives back a null container.
			if (input == null) return null;
			XPBinaryContainer ret = null;
            String name = input.Id; // FOR DIME, ATTACHMENTS ARE ALSO GIVEN AN ID
            String contentType = input.ContentType;
            System.IO.Stream stream = input.Stream;
            // The attachment's stream is wrapped and not copied, so reading the container uses up
            // that stream.
            ret = new XPBinaryContainer(name, contentType, new XPInputStream(stream));
			return ret;
		}
		
	    /// <summary>
	    /// Generic method for converting a native object to an XP object.  If the input
	    /// is not mapped, the object is returned as is.
	    /// </summary>
		/// <param name="input"> The input object </param>
		/// <returns> The XPObject version </returns>
		public static Object nativeObjectToXPObject(Object input)
		{
			// Only DateTime is converted; every other value, arrays included, is returned as the
			// same reference.
			if(input == null)
				return null;
			else if (input is System.DateTime)
				return new XPDateTime((System.DateTime) input);
			else
				return input;
		}
		
	    /// <summary>
	    /// Generic method for converting an XP object to a native object.  If the input
	    /// is not mapped, the object is returned as is.
	    /// </summary>
	    /// <param name="input"> The input object </param>
	    /// <returns> The native object version </returns>
		public static Object xpObjectToNativeObject(Object input)
		{
			// Only XPDateTime is unwrapped; every other value is returned as the same reference.
			if(input == null)
				return null;
			else if (input is XPDateTime)
				return ((XPDateTime) input).GetUnderlyingObject();
			else
				return input;
			
		}
		
	    /// <summary>
	    /// Converts an array of native objects into an array of XP objects
	    /// </summary>
	    /// <param name="input"> The array of native objects </param>
	    /// <returns> The array of XP objects </returns>
		public static Object[] nativeObjectArrayToXPObjectArray(Object[] input)
		{			
			if(input == null)
				return null;
			
			// A new array of the same length is made, so a null element stays null and an empty
			// input gives an empty array.
			Object[] retVal = new Object[input.Length];
			System.Int32 limit = input.Length;
			for (int i = 0; i < limit; i++)
			{
				retVal[i] = nativeObjectToXPObject(input[i]);
			}
			return retVal;
		}

        /// <summary>
        /// Converts an array of XP objects into an array of native objects
        /// </summary>
        /// <param name="input"> The array of XP objects </param>
        /// <returns> The array of native objects </returns>
		public static Object[] xpObjectArrayToNativeObjectArray(Object[] input)
		{
			if(input == null)
				return null;
			
			// A new array of the same length is made, so a null element stays null and an empty
			// input gives an empty array.
			Object[] retVal = new Object[input.Length];
			System.Int32 limit = input.Length;
			for (int i = 0; i < limit; i++)
			{
				retVal[i] = xpObjectToNativeObject(input[i]);
			}
			return retVal;
		}
	}
}
