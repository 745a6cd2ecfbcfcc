/*
 * Converts an exception raised during a migration call into one of the client-facing XPException
 * types. The target type is chosen by testing the source exception against transport, back-end and
 * migration transport types in a fixed order. Each branch builds its text with generateMessage, so
 * the caller's prefix is joined to the original message.
 */
using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.migration
{
	/// <summary>
	/// The common exception translational policy.
	/// </summary>
	public class XPProceduralExceptionTranslationPolicy
	{

		public XPProceduralExceptionTranslationPolicy()
		{
		}

		/// <summary>
		/// Same as the two-argument form with an empty prefix, so the new message equals the
		/// original one, or is empty when that is null.
		/// </summary>
		public static XPException translate(Exception e)
		{
			return translate(e, "");
		}

		public static XPException translate(Exception e, string prependMessage)
		{
			// The is-tests run top to bottom and the first match wins. The new exception receives
			// only the message text; the original exception is not attached as its cause.
			if (e is com.dalrilia.remote.rat.XPTransportException)
			{
				string message = generateMessage(e, prependMessage);
				com.dalrilia.openfoundation.extension.XPRemoteException xpre = new com.dalrilia.openfoundation.extension.XPRemoteException(message);
				return xpre;
			}
			else if (e is com.dalrilia.remote.rat.XPUndeclaredBackEndException)
			{
				string message = generateMessage(e, prependMessage);
				XPMigrationException xpme = new XPMigrationException(message);
				return xpme;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPMigrationException)
			{
				string message = generateMessage(e, prependMessage);
				XPMigrationException xpme = new XPMigrationException(message);
				return xpme;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPInvalidFormatException)
			{
				string message = generateMessage(e, prependMessage);
				XPInvalidFormatException xpife = new XPInvalidFormatException(message);
				return xpife;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPMigrationSecurityException)
			{
				string message = generateMessage(e, prependMessage);
				XPMigrationSecurityException xpmse = new XPMigrationSecurityException(message);
				return xpmse;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPMigrationWebServiceException)
			{
				string message = generateMessage(e, prependMessage);
				XPMigrationWebServiceException xpmsee = new XPMigrationWebServiceException(message);
				return xpmsee;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPObjectNotFoundException)
			{
				string message = generateMessage(e, prependMessage);
				XPObjectNotFoundException xponfe = new XPObjectNotFoundException(message);
				return xponfe;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPNullPointerException)
			{
				string message = generateMessage(e, prependMessage);
				com.dalrilia.openfoundation.util.XPNullPointerException xpnpe = new com.dalrilia.openfoundation.util.XPNullPointerException(message);
				return xpnpe;
			}
			else if (e is com.dalrilia.remote.prc.migration.transport.client.XPIllegalArgumentException)
			{
				string message = generateMessage(e, prependMessage);
				com.dalrilia.openfoundation.util.XPIllegalArgumentException xpiae = new com.dalrilia.openfoundation.util.XPIllegalArgumentException(message);
				return xpiae;
			}
			else
			{
				// Any type not tested above, such as a plain .NET exception, becomes a generic
				// XPMigrationException.
				string message = generateMessage(e, prependMessage);
				XPMigrationException xpme = new XPMigrationException(message);
				return xpme;
			}
		}
		
		/// <summary>
		/// A null message or prefix counts as an empty string, so the result is never null; prefix
		/// "Import: " with message "bad file" gives "Import: bad file".
		/// </summary>
		private static string generateMessage(Exception e, string prependMessage)
		{
			string message = e.Message;
			if (message == null)
				message = "";
			if (prependMessage == null)
				prependMessage = "";
			return prependMessage + message;
		}

	}
}
