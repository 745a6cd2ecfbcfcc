/*
 * Converts folder ACLs between the SOAP wire class FolderACL and XPFolderACL, singly and as
 * arrays, copying the folder UUID and each role's ID array field by field. It also carries the
 * same static helpers as the presentation-template converter, for DIME attachments and for
 * wrapping DateTime values as XPDateTime. ContentSecurityAPIStubAdapter calls it to convert the
 * ACL sent by storeFolderACL and the ACL returned by both operations. All members are static, and
 * every converter returns null for null input.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity
{
	using System;
	using Microsoft.Web.Services2.Attachments;
	using Microsoft.Web.Services2.Dime;
	using com.dalrilia.remote.rat;
	using com.dalrilia.remote.prc.content.transport;
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.openfoundation.io;
	/// <summary>
	/// Serves as a class to the class conversion for serialization/deserialization of PTRAT elements / PTRAT specific types.
	/// </summary>
	public sealed class DTOConverter
	{
		/// <summary>
		/// This class should never be instantiated.
		/// </summary>
		private DTOConverter()
		{

		}
		/// <summary>
		/// Each role array is assigned from the XP getter to the matching public field, with no
		/// per-element conversion.
		/// </summary>
		public static FolderACL xpFolderACLToFolderACL(XPFolderACL input)
		{
			if (input == null) return null;
			FolderACL retVal = new FolderACL();
			retVal.administrators = input.getAdministrators();
			retVal.contributors = input.getContributors();
			retVal.editors = input.getEditors();
			retVal.folderUUID = input.getFolderUUID();
			retVal.noAccess = input.getNoAccess();
			retVal.producers = input.getProducers();
			retVal.sectionAdministrators = input.getSectionAdministrators();
			retVal.submitters = input.getSubmitters();
			return retVal;
		}
		/// <summary>
		/// Reverse copy. A role added on one side must be added to both methods, or it is lost on a
		/// round trip.
		/// </summary>
		public static XPFolderACL folderACLToXPFolderACL(FolderACL input)
		{
			if (input == null) return null;
			XPFolderACL retVal = new XPFolderACL();
			retVal.setAdministrators(input.administrators);
			retVal.setContributors(input.contributors);
			retVal.setEditors(input.editors);
			retVal.setFolderUUID(input.folderUUID);
			retVal.setNoAccess(input.noAccess);
			retVal.setProducers(input.producers);
			retVal.setSectionAdministrators(input.sectionAdministrators);
			retVal.setSubmitters(input.submitters);
			return retVal;
		}

		/// <summary>
		/// The result has the input's length and order; null elements stay null, and an empty array
		/// yields an empty array.
		/// </summary>
		public static FolderACL[] xpFolderACLArrayToFolderACLArray(XPFolderACL[] input)
		{
			if (input == null) return null;
			FolderACL[] retVal = new FolderACL[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPFolderACL origItem = input[i];
				FolderACL destItem = xpFolderACLToFolderACL(origItem);
				retVal[i] = destItem;
			}
			return retVal;
		}
		/// <summary>
		/// Same element-wise rule in the other direction, with each slot converted by
		/// folderACLToXPFolderACL.
		/// </summary>
		public static XPFolderACL[] folderACLArrayToXPFolderACLArray(FolderACL[] input)
		{
			if (input == null) return null;
			XPFolderACL[] retVal = new XPFolderACL[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				FolderACL origItem = input[i];
				XPFolderACL destItem = folderACLToXPFolderACL(origItem);
				retVal[i] = destItem;
			}
			return retVal;
		}
		/// <summary>
		/// Converts a XPBinaryContainer to an Attachment via familiar mapping rules.
		/// </summary>
		/// <param name="input">An XPBinaryContainer.</param>
		/// <returns>An Attachment.</returns>
		public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input)
		{
			Attachment retVal = null;
			if (input != null)
			{
				string id =  input.getName();
				string contentType = input.getContentType();
				// Throws InvalidCastException if the underlying object of the input stream is not
				// a System.IO.Stream.
				System.IO.Stream stream = ((System.IO.Stream)(input.retrieveInputStream().GetUnderlyingObject()));
				retVal = new DimeAttachment(contentType, TypeFormat.MediaType, stream);
			}
			return retVal;
	
		}
		/// <summary>
		/// Converts a Attachment to an XPBinaryContainer via familiar mapping rules.
		/// </summary>
		/// <param name="input">An Attachment.</param>
		/// <returns>An XPBinaryContainer.</returns>
		public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input)
		{
			XPBinaryContainer retVal = null;
			if (input != null)
			{
				string id =  input.Id;
				string contentType = input.ContentType;
				System.IO.Stream stream = input.Stream;
				// The attachment's Id becomes the container name, and its stream is wrapped in an
				// XPInputStream.
				retVal = new XPBinaryContainer(id, contentType, new XPInputStream(stream));
			}
			return retVal;
		}

		/// <summary>
		/// For example, a DateTime is returned as a new XPDateTime wrapping it, while a string or
		/// an int array is returned as the same reference.
		/// </summary>
		public static object nativeObjectToXPObject(object input) {
			if (input == null)
				return null;
			else if (input is DateTime)
				return new XPDateTime((DateTime) input);
			else
				return input;
		}
		/// <summary>
		/// Only XPDateTime is unwrapped, through GetUnderlyingObject; null and other values pass
		/// through.
		/// </summary>
		public static object xpObjectToNativeObject(object input) {
			if (input == null)
				return null;
			else if (input is XPDateTime)
				return ((XPDateTime) input).GetUnderlyingObject();
			else
				return input;
		}
		/// <summary>
		/// Builds a new array of equal length, converting each slot with nativeObjectToXPObject.
		/// </summary>
		public static object[] nativeObjectArrayToXPObjectArray(object[] input) {
			if (input == null)
				return null;
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = nativeObjectToXPObject(input[i]);

			return retVal;
		}
		/// <summary>
		/// Builds a new array of equal length, converting each slot with xpObjectToNativeObject.
		/// </summary>
		public static object[] xpObjectArrayToNativeObjectArray(object[] input) {
			if (input == null)
				return null;
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = xpObjectToNativeObject(input[i]);

			return retVal;
		}
	}
}
