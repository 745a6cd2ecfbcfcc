using System;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.transport;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;
using com.dalrilia.remote.rat;
using com.dalrilia.openfoundation.io;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationQA
{	
	/// <summary>
	/// <p>DTOConverter is an interface to call methods which can convert
	/// all class to/from DTOs.</p>
	/// 
	/// <p>Methods' signatures should be in the form of:<br />
	/// [HTTP Class/Interface] xpFilterToFilter([XP Class] input)<br />
	/// [XP Class] filterToXPFilter([HTTP Class/Interface] input)</p>
	/// </summary>	
	public sealed class DTOConverter
	{
		/// <summary>
		/// Private so the class can't be instantiated; every member is static.
		/// </summary>
		private DTOConverter()
		{
		}
		
		/// <summary>
		/// Converts an XPBinaryContainer object to a Attachment object.
		/// </summary>
		/// <param name="input">XPBinaryContainer object to convert</param>
		/// <returns>Attachment object after conversion</returns>
		public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input)
		{
			if (input == null)
				return null;
			
			Microsoft.Web.Services2.Attachments.Attachment retVal = null;
			
			{				
				System.String name = input.getName();
				System.String contentType = input.getContentType();
				// The cast requires retrieveInputStream to return an XPInputStream; any other type
				// throws InvalidCastException.
				System.IO.Stream inputStreamStream = ((com.dalrilia.openfoundation.io.XPInputStream) input.retrieveInputStream()).GetUnderlyingObject();
				// With TypeFormat.MediaType the content type is read as a MIME media type for the
				// DIME record.
				retVal = new Microsoft.Web.Services2.Dime.DimeAttachment(contentType, Microsoft.Web.Services2.Dime.TypeFormat.MediaType, inputStreamStream);
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Converts a Attachment object to an XPBinaryContainer object.
		/// </summary>
		/// <param name="input">Attachment object to convert</param>
		/// <returns>XPBinaryContainer object after conversion</returns>
		public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.rat.XPBinaryContainer retVal = null;
			
			{				
				// The attachment's Id is taken as the container name.
				System.String name = input.Id;
				System.String contentType = input.ContentType;
				System.IO.Stream inputStreamStream = input.Stream;
				retVal = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(inputStreamStream));
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Converts .Net native types to the custom XP Java-like object wrappers.
		/// At present, this function converts:<br />
		/// DateTime --> XPDateTime<br />
		/// All others types return the input object without change.
		/// </summary>
		/// <param name="input">Object to convert</param>
		/// <returns>XP-compatible object</returns>
		public static object nativeObjectToXPObject(object input)
		{
			if (input == null)
				return null;

			// Only a boxed DateTime is wrapped; every other value passes through as it is.
			if (input is System.DateTime)
			{
				return new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime) input);
			}
			else
			{
				return input;
			}							 
		}
		
		/// <summary>
		/// Converts the custom XP Java-like object wrappers to default .Net native types.
		/// At present, this function converts:<br />
		/// XPDateTime --> DateTime<br />
		/// All others types return the input object without change.
		/// </summary>
		/// <param name="input">Wrapped object of input value</param>
		/// <returns>.Net Framework native object</returns>
		public static object xpObjectToNativeObject(object input)
		{
			if (input == null)
				return null;

			// Only XPDateTime is unwrapped; any other value comes back unchanged.
			if (input is com.dalrilia.openfoundation.util.XPDateTime)
			{
				return ((com.dalrilia.openfoundation.util.XPDateTime) input).GetUnderlyingObject();
			}
			else
			{
				return input;
			}

		}
		
		/// <summary>
		/// Array equivalent of native Object to XPObject wrapper conversion: native object[] to XPObject[].
		/// </summary>
		/// <param name="input">Native object array to convert</param>
		/// <returns>XPObject array after conversion</returns>
		public static object[] nativeObjectArrayToXPObjectArray(object[] input)
		{
			if (input == null)
				return null;
			
			// Element-wise conversion: same length and order, null elements stay null, and an
			// empty array gives an empty array.
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = nativeObjectToXPObject(input[i]);

			return retVal;
		}
 		
		/// <summary>
		/// Array equivalent of XPObject to native Object wrapper conversion: XPObject[] to native object[].
		/// </summary>
		/// <param name="input">XPObject array to convert</param>
		/// <returns>Native object array after conversion</returns>
		public static object[] xpObjectArrayToNativeObjectArray(object[] input)
		{
			if (input == null)
				return null;
			
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = xpObjectToNativeObject(input[i]);

			return retVal;
		}				
	}
}
