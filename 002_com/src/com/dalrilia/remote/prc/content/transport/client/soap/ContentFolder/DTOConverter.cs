/*
 * Static conversions between the client-side XP types and the SOAP wire types used by the folder
 * stub. Single folders and folder arrays are mapped field by field, binary containers are mapped
 * to and from DIME attachments, and DateTime values are wrapped in and unwrapped from XPDateTime.
 * Every converter returns null for null input. Array converters keep length and order and convert
 * each element with the matching single-item converter. The private constructor leaves the class
 * usable only through its static members.
 */
using System;
using com.dalrilia.remote.prc.content.transport.client.instrumentation;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder;
using System.Web.Services.Protocols;

namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder
{
	public sealed class DTOConverter
	{
		private DTOConverter ()
		{
		}


		// XPFolder to Folder
		public static Folder xpFolderToFolder(XPFolder input)
		{
			if (input == null)
				return null;
			
			Folder output = new Folder();
			// The same five properties are mapped in reverse in folderToXPFolder, so a property
			// added to either type needs updating in both methods.
			output.associatedPortletIDs = input.getAssociatedPortletIDs();
			output.name = input.getName();
			output.parentFolderUUID = input.getParentFolderUUID();
			output.path = input.getPath();
			output.uuid = input.getUuid();

			return output;
		}

		// Folder to XPFolder
		public static XPFolder folderToXPFolder(Folder input)
		{
			if (input == null)
				return null;
			
			XPFolder output = new XPFolder();
			// Copies the same five fields as xpFolderToFolder, in the opposite direction.
			output.setAssociatedPortletIDs(input.associatedPortletIDs);
			output.setName(input.name);
			output.setParentFolderUUID(input.parentFolderUUID);
			output.setPath(input.path);
			output.setUuid(input.uuid);

			return output;
		}

		// array of XPFolder to array of Folder
		public static Folder[] xpFolderArrayToFolderArray(XPFolder[] input)
		{
			if (input == null)
				return null;

			// The output has the input's length, and null elements map to null. For example, [a,
			// null] becomes [converted a, null].
			Folder[] output = new Folder[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPFolder elem = input[i];
				Folder converted = xpFolderToFolder(elem);
				output[i] = converted;
			}

			return output;
		}
		// array of Folder to array of XPFolder
		public static XPFolder[] folderArrayToXPFolderArray(Folder[] input)
		{
			if (input == null)
				return null;

			// Same element-wise pattern as the opposite array converter, used by getSubFolders to
			// convert the server's reply.
			XPFolder[] output = new XPFolder[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				Folder elem = input[i];
				XPFolder converted = folderToXPFolder(elem);
				output[i] = converted;
			}

			return output;
		}
	
		// com.dalrilia.remote.rat.XPBinaryContainer to Microsoft.Web.Services2.Attachments.Attachment
		public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input)
		{
			if (input == null)
				return null;
			
			Microsoft.Web.Services2.Attachments.Attachment output = null;
			string name = input.getName();
			string contentType = input.getContentType();

			// The wrapped stream is unwrapped with an as-cast, so an underlying object that is not
			// a Stream gives null here.
			System.IO.Stream streamX = input.retrieveInputStream().GetUnderlyingObject() as System.IO.Stream;
			output = new Microsoft.Web.Services2.Dime.DimeAttachment(contentType, Microsoft.Web.Services2.Dime.TypeFormat.MediaType, streamX);
			
			return output;
		}

		// Microsoft.Web.Services2.Attachments.Attachment to com.dalrilia.remote.rat.XPBinaryContainer
		public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.rat.XPBinaryContainer output = null;
			// The attachment's Id becomes the container's name, and its content type and stream
			// are carried over.
			string name = input.Id;
			string contentType = input.ContentType;

			System.IO.Stream streamX = input.Stream;
			output = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(streamX));

			return output;
		}
	
		// object to XPObject
		public static object nativeObjectToXPObject(object input) 
		{
			// Only DateTime is wrapped; any other value, such as a string or an int, is returned
			// as the same object.
			if (input == null)
				return null;
			else if (input is DateTime)
				return new com.dalrilia.openfoundation.util.XPDateTime((DateTime)input);
			else return input;
		}

		// XPObject to object
		public static object xpObjectToNativeObject(object input) 
		{
			if (input == null)
				return null;
			else if (input is com.dalrilia.openfoundation.util.XPDateTime)
				return ((com.dalrilia.openfoundation.util.XPDateTime)input).GetUnderlyingObject();
			else return input;
		}

		// array of objects to array of XPObjects
		public static object[] nativeObjectArrayToXPObjectArray(object[] input) 
		{
			if (input == null)
				return null;

			object[] output = new object[input.Length];
			// Converts element by element at the same length. For example, [DateTime, "x", null]
			// becomes [XPDateTime, "x", null].
			for (int i = 0; i < input.Length; i++)
				output[i] = nativeObjectToXPObject(input[i]);

			return output;
		}

		// array of XPObjects to array of objects
		public static object[] xpObjectArrayToNativeObjectArray(object[] input) 
		{
			if (input == null)
				return null;

			object[] output = new object[input.Length];
			// Mirror of the loop above, so XPDateTime elements are unwrapped and other elements
			// are kept at their index.
			for (int i = 0; i < input.Length; i++)
				output[i] = xpObjectToNativeObject(input[i]);

			return output;
		}
	}
}
