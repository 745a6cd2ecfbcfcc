/*
 * Rebuilds a multi-object exception from an encoded message.
 * XPMultipleExceptionHelper.decodeString splits the message; the first part is the summary, and
 * the rest come in triples of object ID, exception type name and message. Each type name is
 * rewritten into the client transport package, loaded by reflection, instantiated and translated.
 * The result is added to one XPMultipleObjectException under its ID, and the main message lists
 * the IDs.
 */
using System;

using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.@extension;

using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.util
{
	public class XPMultipleExceptionDecoder
	{
		public XPMultipleExceptionDecoder()
		{
		}
		
		/// <summary>
		/// These are prefixes for rewriting exception type names into the client package. The first
		/// is a prefix of the other two.
		/// </summary>
		private const String TRANSPORT_PACKAGE_5_1_0 
			= "com.dalrilia.remote.prc.collaboration.transport";
		private static readonly String TRANSPORT_CLIENT_PACKAGE_5_2_0 
			= "com.dalrilia.remote.prc.collaboration.transport.client";
		private static readonly String TRANSPORT_SERVER_PACKAGE_5_2_0 
			= "com.dalrilia.remote.prc.collaboration.transport.server";
		
		/// <summary>
		/// For example, the parts ["Save failed", "12", typeName, "bad"] give one triple, with ID
		/// 12, and the main message "Save failed\r\nFailure Objects: 12".
		/// </summary>
		public static XPMultipleObjectException decode(XPEncodedMultipleException xeme)
		{
			String[] encodedStrings = 
				XPMultipleExceptionHelper.decodeString(xeme.Message);
			String suppliedMessage = encodedStrings[0];
			String[] exceptionMessages = new String[encodedStrings.Length-1];
			XPArray.Copy(encodedStrings, 1, exceptionMessages, 0, encodedStrings.Length - 1);
			
			// If the leftover parts do not split into whole triples, no per-object exceptions are
			// built, and the supplied summary is dropped.
			if (exceptionMessages.Length % 3 != 0)
			{
				return new XPMultipleObjectException("Multiple Exceptions occurred. Individual Exceptions unavailable.");
			}
			
			String[] causes = new String[exceptionMessages.Length / 3];
			String[] messages = new String[exceptionMessages.Length / 3];
			int[] ids = new int[exceptionMessages.Length / 3];
			
			// IDs are collected first because the main message, which lists them, must go to the
			// constructor before any inner exception can be added.
			for (int i = 0; i < exceptionMessages.Length; i += 3)
			{
				ids[i/3] = extractId(exceptionMessages[i]);
				causes[i/3] = exceptionMessages[i+1];
				messages[i/3] = exceptionMessages[i+2];
			}
			
			XPMultipleObjectException returnException 
				= new XPMultipleObjectException(formMainMessage(suppliedMessage, ids));
			
			for (int i = 0; i < exceptionMessages.Length; i += 3)
			{
				// inner is null when instance creation fails or yields a non-exception object, and
				// it is still added under its ID.
				XPException inner = initialiseException(causes[i/3], messages[i/3]);
				returnException.addException(ids[i/3], inner);
			}
			
			return returnException;
		}
		
		/// <summary>
		/// For example, ids [4, 7] append " 4," and " 7,", and the last comma is removed, giving
		/// "...\r\nFailure Objects: 4, 7". With no ids, the list part stays empty.
		/// </summary>
		private static String formMainMessage(String suppliedMessage, int[] ids)
		{
			XPStringBuilder failureIDs = new XPStringBuilder(suppliedMessage);
			failureIDs.Append("\r\nFailure Objects:");
			for (int i = 0; i < ids.Length; i++)
			{
				failureIDs.Append(" " + ids[i] + ",");
			}
			if (ids.Length > 0)
			{
				failureIDs.RemoveCharAt(failureIDs.GetLength() - 1);
			}
			
			return failureIDs.ToString();
		}
		
		/// <summary>
		/// Text that is not an integer yields 0, so several unparseable IDs all become 0.
		/// </summary>
		public static int extractId(String idString)
		{
			int result = 0;
			try
			{
				result = XPConvert.ToInteger(idString);
			}
			catch (XPFormatException){}
			return result;
		}
		
		/// <summary>
		/// Replaces the first occurrence of 'toReplace' in 'original', and everything before it, with 'replacement'.
		/// </summary>
		private static String replacePackageName(String original, String toReplace, String replacement)
		{
			if (original == null) 
			{
				return null;
			}
			int index = XPStringUtility.IndexOf(original, toReplace);
			if (index < 0) 
			{
				return original;
			}
			// For example, the 5.1.0 prefix followed by ".XPFooException", with the client prefix
			// as replacement, gives the client prefix followed by ".XPFooException".
			int remainingIndex = index + toReplace.Length;
			// When toReplace ends the string, only the replacement is returned.
			if (remainingIndex >= original.Length) 
			{
				return replacement;
			}
			String remainder = XPStringUtility.Substring(original, remainingIndex);
			return new XPStringBuilder()
				.Append(replacement)
				.Append(remainder).ToString();
		}
		
		private static XPType getTypeWithTransportPackageNameWorkaround(String cause)
		{
			String modifiedCause = cause;
			// The server prefix is matched only at the start of the name. The else branch replaces
			// the first occurrence of the other prefix wherever it appears.
			if (XPStringUtility.IndexOf(cause, TRANSPORT_SERVER_PACKAGE_5_2_0) == 0)
			{
				//Client transports are being used with services deployed on a 5.2.0 server
				modifiedCause = replacePackageName(
					cause, TRANSPORT_SERVER_PACKAGE_5_2_0, TRANSPORT_CLIENT_PACKAGE_5_2_0);
			}
			else
			{
				//Services deployed on a 5.1.0 server are being accessed using 5.2.0 client transport
				modifiedCause = replacePackageName(
					cause, TRANSPORT_PACKAGE_5_1_0, TRANSPORT_CLIENT_PACKAGE_5_2_0);
			}			
			
			XPType exceptionType = null;
			try {
				exceptionType = ReflectionHelper.GetType(modifiedCause);
			} catch (XPClassNotFoundException lce) {
				throw XPException.GetInstance("When decoding a MultipleObjectException, failed to load client transport exception named: " +
						modifiedCause + "  based on the WS Collaboration exception type name: " + cause, lce);
			}
			return exceptionType;
		}
		
		/// <summary>
		/// A failure to load the type propagates from getTypeWithTransportPackageNameWorkaround. A
		/// failure to create the instance is swallowed, and null is returned.
		/// </summary>
		public static XPException initialiseException(String cause, String message) 
		{
			XPType exceptionType = getTypeWithTransportPackageNameWorkaround(cause);
			Exception foundation = null;
			XPException translated = null;
			
			try
			{
				Object o = exceptionType.CreateInstance();				
				if (o is System.Exception) 
				{
					foundation = (Exception)o;
				}
			} catch (XPException) {}
			
			if (foundation != null) 
			{
				// The instance serves only as the exception kind; the transmitted message goes in
				// through the translation policy.
				translated = XPProceduralExceptionTranslationPolicy.translate(foundation, message);
			} 
			return translated;
		}
	}
}
