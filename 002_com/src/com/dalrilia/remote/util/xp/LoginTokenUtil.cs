using System;


namespace com.dalrilia.remote.util.xp
{
	using util = com.dalrilia.openfoundation.util;
	/// <summary>
	/// Description of the token log-in framework.  The message of the token login is sent as an http header to all WSDL calls
	/// made to the EDK in the portal.  It either contains an auth challange response from the portal or an AuthenticationToken from the
	/// remote tool.  The login token is of the following format: "<i>userid</i>|<i>providerString</i>|<i>expiration</i>|<i>hashCode</i>"
	/// where these variables refer to:
	/// <ul>
	/// <li><b><i>userId</i></b>: a unique ID number for the user corresponding to the login token</li>
	/// <li><b><i>providerString</i></b>: a table-based description pairing the user with the authentication source through which the user is authenticated</li>
	/// <li><b><i>expiration</i></b>: a unix timestamp in milliseconds designating the expiration date for this token</li>
	/// <li><b><i>hashCode</i></b>: a message authentication code for the token</li>
	/// </ul>
	/// </summary>
	public abstract class LoginTokenUtil
	{
		/// <summary>
		/// The code below uses a literal '|' rather than this constant, so both would have to
		/// change together.
		/// </summary>
		public const char SECTION_DELIM = '|';

		public LoginTokenUtil()
		{
		}

		/// <summary>
		/// This method retrieves the user id portion of the given login token, which is the
		/// integer before the first pipe delimiter.
		/// </summary>
		/// <exception cref="util.XPIllegalArgumentException">
		///              This exception is thrown when the login token is null, malformed, or its user id is not an integer.
		/// </exception>
		/// <returns> the user id, if the given login token is properly formed.
		/// </returns>
		public static int extractUserID(String loginToken)
		{
			// Unlike DataSourceInfo.getUserID, which returns null, every malformed case here
			// throws.
			if (loginToken == null)
				throw new util.XPIllegalArgumentException("Login Token cannot be null");
			
			// User Id is before the pipe
			int index = util.XPStringUtility.IndexOf(loginToken, '|');
			// index < 1 rejects both a missing pipe (-1) and an empty user id (0).
			if (index < 1)
				throw new util.XPIllegalArgumentException("Invalid Login Token");

			String strUID = util.XPStringUtility.Substring(loginToken, 0, index);
			int userID;
			try
			{
				// Conversion failure is rewrapped so callers see a single exception type. For
				// example, "abc|..." throws "Non-integer user ID."
				userID = util.XPConvert.ToInteger(strUID);
			}
			catch(util.XPFormatException e)
			{
				throw new util.XPIllegalArgumentException("Non-integer user ID.", e);
			}
			return userID;
		}
	}
}
