using Quavovik.Dratenix.Proxy;
using Dalrilia.Remote.Util;
using System;
using System.Collections;
using com.dalrilia.remote.portlet.xp;
using com.dalrilia.openfoundation.extension;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.internationalization;
namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	///<p> IPortletRequest is primarily responsible for providing information on the context in which
	/// a portlet is running.</p>
	///
	/// <p>To obtain a handle to one of these objects, see
	/// <seealso cref="PortalContext.GetPortletRequest()"/>.
	///
	/// </summary>
	internal class PortletRequestWrapper : GenericRequestWrapper, IPortletRequest
	{

		/// <summary>
		/// The library-side request every call is forwarded to; the base class receives the same
		/// object in the constructor.
		/// </summary>
		private IXPPortletRequest wrappedInterface;

		/// <summary>
		/// The same object is handed to the base wrapper and kept here, so both layers read one
		/// request context.
		/// </summary>
		internal PortletRequestWrapper(IXPPortletRequest wrappedInterface) : base(wrappedInterface){
			this.wrappedInterface = wrappedInterface;

		}


		/// <summary>
		/// Exposes the wrapped library request for code inside this assembly that must call the
		/// library directly.
		/// </summary>
		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}

		/// <summary>
		/// Gets a value associated with a given key name for the specified SettingType
		/// 
		/// Setting must be visible on the portlets preferences page.
		/// Valid types are Portlet, User, and Community.  Here user refers to the user
		/// associated with the session and Community refers to the community associated
		/// with the portlet instance
		/// </summary>
		/// <param name="type"> General type of the setting; one of Portlet, User, Community </param>
		/// <param name="name"> Setting name as defined in metadata
		/// 
		/// </param>
		/// <seealso cref= #GetEncryptedSettingValue(String, IXPCrypto) </seealso>
		public string GetSettingValue(SettingType type, string name)
		{
			// Each library exception is rethrown as this API's own type carrying only the message,
			// so callers never need the library's exception classes. Exceptions not listed here
			// pass through unchanged.
			try {
				// The typesafe SettingType is unwrapped to the library enum value it was built
				// around.
				XPSettingType _t_type = type.getUnderlyingObject();
				string _t_name = name;
				string _t_val = wrappedInterface.getSettingValue(_t_type, _t_name);
				return _t_val;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Gets an encrypted value associated with a key name for the specified SettingType.
		/// The Setting is expected to have been encrypted as with the setEncryptedSettingValue();
		/// this indeed requires the client of this object to "know" that the value of the setting
		/// being referenced by this function was encrypted in order to successfully reference it,
		///
		/// Setting must be visible on the portlets preferences page.  The IXPCrypto object should
		/// be the same object used to encrypt the message with the
		/// setEncryptedSettingValue() function.
		/// </summary>
		/// <param name="type"> General type of the setting; one of Portlet, User, Community </param>
		/// <param name="name"> Setting name as defined in metadata
		/// </param>
		/// <param name="crypto"> An algorithm implementing the IXPCrypto interface for encrypting the
		///        setting.
		/// </param>
		/// <seealso cref= #GetSettingValue(String) </seealso>
		public string GetEncryptedSettingValue(SettingType type, string name, ICryptoTransform crypto)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				string _t_name = name;
				// The caller's ICryptoTransform is adapted to the library's crypto interface; the
				// same transform family must be used as when the value was stored, or decryption
				// returns wrong data or fails.
				com.dalrilia.remote.util.xp.IXPCrypto _t_crypto = new CryptoTransformCrypto(crypto);
				string _t_val = wrappedInterface.getEncryptedSettingValue(_t_type, _t_name, _t_crypto);
				return _t_val;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (com.dalrilia.remote.util.xp.XPCryptoException e) {
				// The crypto failure keeps the library's inner exception as its cause rather than
				// just a message.
				throw new Dalrilia.Remote.Util.CryptoException(e.GetInnerException());
			}
		}

		/// <summary>
		/// Gets a map of value associated for the specified SettingType
		/// 
		/// Assumes that portlet configuration is visible on the portlet preferences page.
		/// Valid types are Portlet, User, and Community.  Here, user refers to the user
		/// associated with the session and community refers to the community associated
		/// with the portlet instance.
		/// 
		/// Returns the setting collection
		/// </summary>
		/// <param name="type">
		///            General type of the setting; one of [Portlet, User, Community] </param>
		/// <returns>Settings map containing the parameters from the specified SettingType </returns>
		public IDictionary GetSettingCollection(SettingType type)
		{
			try {
				XPSettingType _t_type = type.getUnderlyingObject();
				XPHashtable _t_val = wrappedInterface.getSettingCollection(_t_type);
				// The library returns its own hashtable type, which is converted to a native
				// IDictionary before reaching callers.
				IDictionary _t_retVal = (IDictionary)XP2NativeConverter.Convert(_t_val);
				return _t_retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}

		}

		/// <summary>
		/// Get information on what user interface the user connecting to this portal is
		/// using.
		/// 
		/// This instance of UserInterface can be inspected using the .equals method.
		/// 
		/// Returns the requesting user's UserInterface
		/// </summary>
		public UserInterface GetUserInterface()
		{
			try {
				XPUserInterface _type = wrappedInterface.getUserInterface();
				// The library value is mapped back to one of the shared UserInterface instances,
				// so callers can compare with ==; an unmapped value yields null.
				UserInterface retVal = UserInterface.getUserInterface(_type);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Get the current portlet mode that the Portal is in.
		/// 
		/// This instance of PortletMode can be inspected using the .equals method.
		/// 
		/// Returns the current portlet mode
		/// </summary>
		public PortletMode GetPortletMode()
		{
			try {
				XPPortletMode _portletMode = wrappedInterface.getPortletMode();
				// Maps to a shared PortletMode instance so callers compare by reference.
				PortletMode retVal = PortletMode.getPortletMode(_portletMode);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Convenience method that allows portlet developers to see if a time zone has
		/// been associated with this request.
		/// 
		/// Returns True if a TimeZone can be retrieved, otherwise returns False
		/// </summary>
		public bool HasTimeZone()
		{
			try {
				bool _portletTimeZone = wrappedInterface.hasTimeZone();
				bool retVal = _portletTimeZone;
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Return information about the user's locale and time zone.
		/// 
		/// Returns the currently requesting user's time zone or null if the Presentation Server
		/// doesn't know what it is
		/// </summary>
		public System.TimeZone GetTimeZone()
		{
			try {
				XPTimeZone _portletTimeZone = wrappedInterface.getTimeZone();
				// A library time zone is unwrapped to System.TimeZone; a request without one fails
				// here with NotInRequestException rather than returning a default.
				System.TimeZone retVal = _portletTimeZone.GetUnderlyingObject();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the Id of this portlet instance on the current page
		/// 
		/// Returns the Id of this portlet
		/// </summary>
		public int GetPortletID()
		{
			try {
				int retVal = wrappedInterface.getPortletID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns specified configuration value from portal's cfg.properties file
		/// </summary>
		/// <param name="valueName">
		///            the name of the cfg property value, as listed in the
		///            cfg.properties file, to retrieve </param>
		/// <returns> the corresponding config value if specified, null if not </returns>
		public string GetGatewayConfigValue(string valueName)
		{
			try {
				string _t_valueName = valueName;
				string retVal = wrappedInterface.getGatewayConfigValue(_t_valueName);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the portal UUID associated with the location from which the
		/// gateway plug-in was started.</p>
		///
		/// <p>The PRC portal UUID is obtained by computing the PRC URI from the value
		/// of the portal.hostname, portal.port, portal.portlet.https.on, and portal.portlet.https.port
		/// cfg properties and then obtaining the portal UUID associated with that PRC URI from the
		/// prc-uuid-map.properties file.
		///
		/// Returns the portal UUID of the PRC from which the gateway-plugin was started.</p>
		/// </summary>
		public string GetPortalUUID()
		{
			try {
				string retVal = wrappedInterface.getPortalUUID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the ID, as designated by the underlying portlet implementation, of the affiliate class,
		/// portlet class, or portlet of which this portlet is an instance.
		/// 
		/// Returns the requested portlet's class ID
		/// </summary>
		public int GetClassID()
		{
			try {
				int retVal = wrappedInterface.getClassID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the Id of the page on which this portlet instance appears
		/// 
		/// Returns the Id of the page on which this portlet appears
		/// </summary>
		public int GetPageID()
		{
			try {
				int retVal = wrappedInterface.getPageID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// If the portlet is in the context of a community
		/// Returns The Id of the community to which this portlet instance on the current page
		/// </summary>
		public int GetCommunityID()
		{
			try {
				int retVal = wrappedInterface.getCommunityID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPNotInCommunityException e) {
				throw new NotInCommunityException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns an URL that corresponds to the current request made
		/// This URL is constructed to lead to the previous page from which the
		/// user was navigating; in other words, this URL is good only for
		/// final responses, and should not be used in the same doXXXX action as is being
		/// executed.
		/// 
		/// Returns the URL for the Portal location from which the request was made
		/// </summary>
		public Uri GetReturnURI()
		{
			try {
				XPURL _URL = wrappedInterface.getReturnURI();
				// The library URL is unwrapped to a System.Uri. A library class-loading failure
				// surfaces as TypeLoadException.
				Uri retVal = _URL.GetUnderlyingObject();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPClassNotFoundException e) {
				throw new TypeLoadException(e.GetMessage());
			}
		}

		/// <summary>
		/// If an HTML portlet, returns a URI for the page hosting this portlet on the Portal
		/// Returns the current hosting page for this portlet
		/// </summary>
		public Uri GetHostPageURI()
		{
			try {
				XPURL _URL = wrappedInterface.getHostPageURI();
				Uri retVal = _URL.GetUnderlyingObject();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPClassNotFoundException e) {
				throw new TypeLoadException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the PRC's base URI for its stylesheets
		/// Returns the PRC's stylesheets base URI
		/// </summary>
		public Uri GetStylesheetURI()
		{
			try {
				XPURL _URL = wrappedInterface.getStylesheetURI();
				Uri retVal = _URL.GetUnderlyingObject();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPClassNotFoundException e) {
				throw new TypeLoadException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the URI of the Image Server used by a PRC
		/// </summary>
		public Uri GetImageServerURI()
		{
			try {
				XPURL _URL = wrappedInterface.getImageServerURI();
				Uri retVal = _URL.GetUnderlyingObject();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPClassNotFoundException e) {
				throw new TypeLoadException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the AggregationMode of this portlet instance on the current page
		/// Returns The type of aggregation being used for this request
		/// </summary>
		public AggregationMode GetAggregationMode()
		{
			try {
				XPAggregationMode mode = wrappedInterface.getAggregationMode();
				// Maps to a shared AggregationMode instance so callers compare by reference.
				AggregationMode retVal = AggregationMode.getAggregationMode(mode);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the remote protocol version string in the form of:
		/// MAJOR.MINOR.MICRO
		/// </summary>
		public string GetProtocolVersion()
		{
			try {
				string retVal = wrappedInterface.getProtocolVersion();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns true if we are in a gatewayed context, false if not. Gatewayed means
		/// we are in a buildtime or runtime context.</p>
		///
		/// <p>When running in a runtime context you can employ the IPortletRequest.isGatewayedException
		/// to perform the same function as this method. However, when in a design time context it is
		/// usually not desirable to call any method that will result in a round trip from the PRC to
		/// the PC.  As a result it is best to call this method to determine if a call exception
		/// scenario has occurred during development and respond accordingly.</p>
		/// </summary>
		public bool IsGatewayed()
		{
			// No exception mapping here, so this can be called outside a gatewayed request to test
			// for one before calling the other members.
			bool retVal = wrappedInterface.isGatewayed();
			return retVal;
		}

		/// <summary>
		/// Returns the current Sub-portal's Id that the user is on
		/// Returns the current Sub-portal ID
		/// </summary>
		public int GetSubPortalID()
		{
			try {
				int retVal = wrappedInterface.getSubPortalID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns in a community context or not
		/// Returns true if in a community context, false otherwise
		/// </summary>
		public bool IsInCommunity()
		{
			try {
				bool retVal = wrappedInterface.isInCommunity();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the username used for basic authentication if it occurred, else
		/// null is returned.</p>
		///
		/// <p>This only works when using the DefaultPortalContextRouter since it is
		/// using information it receives from the ISAPI extension.  It is the same
		/// as calling the following:</p>
		///      <code>(new String(Base64.decode(
		///      portalRequest.getGatewayConfigValue("remote_user"))))</code>
		/// </summary>
		public string GetBasicAuthUsername()
		{
			// Only NotInRequestException is mapped; a gateway failure reaches the caller as the
			// library's exception.
			try {
				string retVal = wrappedInterface.getBasicAuthUsername();
				return retVal;
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the password used for basic authentication if it occurred, else
		/// null is returned.
		/// </summary>
		public string GetBasicAuthPassword()
		{
			try {
				string retVal = wrappedInterface.getBasicAuthPassword();
				return retVal;
			} catch (XPNotInRequestException e) {
				throw new NotInRequestException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns to indicate whether the header (using HTTP_AUTH_USER and
		/// HTTP_AUTH_PASSWORD) is setup for basic authentication.
		/// 
		/// Returns whether or not the portlet uses basic authentication.
		/// </summary>
		public bool HasBasicAuth()
		{
			// Called without a try block, so any library exception reaches the caller unmapped.
			bool retVal = wrappedInterface.hasBasicAuth();
			return retVal;
		}

		/// <summary>
		/// Returns the alignment set for the portlet.
		/// </summary>
		public Alignment GetAlignment()
		{
			try {
				XPAlignment alignment = wrappedInterface.getAlignment();
				Alignment retVal = Alignment.getAlignment(alignment);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Returns the query string parameters of the host page URL.
		/// </summary>
		public string GetHostPageURLQueryString()
		{
			try {
				string retVal = wrappedInterface.getHostPageURLQueryString();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Delegates to the wrapped library object so log output shows the underlying request.
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

}
