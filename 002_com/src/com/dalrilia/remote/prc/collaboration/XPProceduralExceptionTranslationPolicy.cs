/*
 * Turns exceptions from the transport and back-end layers into the XPException types the client
 * API throws. translate tests the exception's runtime type in a fixed order and builds the new
 * message with generateMessage. It returns the result instead of throwing it, so callers such as
 * XPWikiPage.store write throw translate(e) inside their catch blocks.
 */
using System;
using com.dalrilia.remote.rat;
using com.dalrilia.openfoundation.security;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.util;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.collaboration.transport.client.soap;


namespace com.dalrilia.remote.prc.collaboration
{
	public class XPProceduralExceptionTranslationPolicy
	{


		public XPProceduralExceptionTranslationPolicy()
		{
		}

		/// <summary>
		/// Passes an empty prefix, so the translated message equals e.Message, or is empty when
		/// that is null.
		/// </summary>
		public static XPException translate(System.Exception e)
		{
			return XPProceduralExceptionTranslationPolicy.translate(e, "");
		}

		///
		/// <param name="e">The exception that will be translated </param>
		/// <param name="prependMessage">A message to be prepended to the message of the exception </param>
		/// <returns> The translated XPException </returns>
		public static XPException translate(System.Exception e, string prependMessage)
		{
			// The first matching is test wins, so a type that matches several branches gets the
			// earliest one. A null e matches none and reaches the final branch, where reading its
			// Message throws NullReferenceException.
			if (e is com.dalrilia.remote.rat.XPTransportException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				// Transport failures are the only ones mapped to XPRemoteException.
				return new com.dalrilia.openfoundation.extension.XPRemoteException(eMessage);
			}
			else if (e is com.dalrilia.remote.rat.XPUndeclaredBackEndException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				// Undeclared back-end, collaboration and authorization exceptions, and any type
				// not listed, all become XPCollaborationException, so callers cannot tell them
				// apart by type.
				return new XPCollaborationException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPCollaborationException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new XPCollaborationException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPAuthorizationException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new XPCollaborationException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPPermissionDeniedException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new XPPermissionDeniedException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new com.dalrilia.openfoundation.util.XPNullPointerException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException)
			{
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new com.dalrilia.openfoundation.util.XPIllegalArgumentException(eMessage);
			}
			else if (e is com.dalrilia.remote.prc.collaboration.transport.client.XPEncodedMultipleException)
				return com.dalrilia.remote.prc.collaboration.util.XPMultipleExceptionDecoder.decode((com.dalrilia.remote.prc.collaboration.transport.client.XPEncodedMultipleException) e);
			else
			{
				// Encoded multiple exceptions, handled just above, go to
				// XPMultipleExceptionDecoder and skip generateMessage, so prependMessage is
				// ignored for them; everything else lands here.
				string eMessage = XPProceduralExceptionTranslationPolicy.generateMessage(e, prependMessage);
				return new XPCollaborationException(eMessage);
			}
		}

		private static string generateMessage(System.Exception e, string prependMessage)
		{
			string eMessage = e.Message;
			if (eMessage == null)
				eMessage = "";
			if (prependMessage == null)
				prependMessage = "";
			// For example, prependMessage "Store failed: " and a Message of "timeout" give "Store
			// failed: timeout"; a null on either side counts as empty.
			return prependMessage + eMessage;
		}
	}
}
