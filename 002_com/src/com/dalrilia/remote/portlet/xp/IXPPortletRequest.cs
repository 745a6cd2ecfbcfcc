using System;
using com.dalrilia.openfoundation.internationalization;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Extends IXPGenericRequest interface with information about a portlet request.
	/// </summary>
	public interface IXPPortletRequest:IXPGenericRequest 
	{

		/// <summary>
		/// Gets an individual value associated with a particular setting type and name pair sent as input to the
		/// content nugget. This value is unencrypted. 
		/// <br>
		/// 
		/// The setting types include the following:
		/// <ul>
		/// <li>Admin settings are settings that only the person who configured the content nugget had access to.
		/// These settings edited by how the content nugget is used. There are sometimes use case that take advantage
		/// of this setting.</li>
		/// <li>Gadget settings are properties that are configured 
		/// by the operator. It is a good idea to make a fields on configuration pages that a populate these particular values given
		/// the content nugget is used.</li>
		/// <li>User settings are settings that are configured by a user for a given content nugget. These are effectively
		/// personalization settings.</li>
		/// <li> Community settings are shared settings for everyone in a given community.</li>
		/// <li>Community gadgets are settings configured for a specific gadget in a given
		/// community.</li>
		/// <li>Session settings are settings that are cached on our web serer in the HTTP session.
		/// These settings stick around as long as the user is logged in and their session doesn't time out. These settings
		/// are great for storing things like shopping carts, and other settings that have more user context than anything else.</li>
		/// </ul>
		/// </summary>
		/// <param name="type">Type of setting to access from the content nugget</param>
		/// <param name="name">String value containing the name of the setting to get a value for.</param>
		/// <returns>String value contain the value of the setting</returns>
		String getSettingValue(XPSettingType type, String name);
		
		/// <summary>
		/// Gets an individual value associated with a particular setting type and name pair sent as input to the
		/// content nugget. This value has been decoded from whatever encoding style was applied for securely
		/// storing the secure parameters. The PRC for different platforms is responsible for representing the
		/// encoded to decoded style.<p>
		/// Secure settings are typically encoded with a one way encryption (eg. MD5) and a shared private key
		/// value.<p>
		/// 
		/// The setting types include the following:
		/// <ul>
		/// <li>Admin settings are settings that only the person who configured the content nugget had access to.
		/// These settings edited by how the content nugget is used. There are sometimes use case that take advantage
		/// of this setting.</li>
		/// <li>Gadget settings are properties that are configured 
		/// by the operator. It is a good idea to make a fields on configuration pages that a populate these particular values given
		/// the content nugget is used.</li>
		/// <li>User settings are settings that are configured by a user for a given content nugget. These are effectively
		/// personalization settings.</li>
		/// <li> Community settings are shared settings for everyone in a given community.</li>
		/// <li>Community gadgets are settings configured for a specific gadget in a given
		/// community.</li>
		/// <li>Session settings are settings that are cached on our web serer in the HTTP session.
		/// These settings stick around as long as the user is logged in and their session doesn't time out. These settings
		/// are great for storing things like shopping carts, and other settings that have more user context than anything else.</li>
		/// </ul>
		/// </summary>
		/// <param name="type">Type of setting to access from the content nugget</param>
		/// <param name="name">String value containing the name of the setting to get a value for.</param>
		/// <param name="crypto">IXPCrypto implementation... objects of this type must be "bootstrapped" from a portlet
		/// or another method of obtaining a root of trust that allows for secure decryption of context-specific settings.</param>
		/// <returns>String value contain the value of the setting</returns>
		String getEncryptedSettingValue (XPSettingType type, String name, IXPCrypto crypto);
		
		/// <summary>
		/// Returns the collection of all sent settings of a given type. <p> The settings collection is inclusive of all settings. It should be
		/// regarded as read-only. Providers that modify the returned settings will have undefined behavior.</p>
		/// </summary>
		/// <param name="type">content nugget setting type to retrieve</param>
		/// <returns>a name-value pair collection. A name-value pair collection where collection.getName(int) or collection.getValue(int)
		/// can be used to iterate all the settings in the collection as name-value pairs where collection.get(getName(int)) would also
		/// return getValue(int) for a given index.</returns>
		XPHashtable getSettingCollection(XPSettingType type);
		
		/// <summary>
		/// Returns the user interface of the host portal.
		/// </summary>
		/// <returns>Returns the user interface of the host portal.</returns>
		XPUserInterface getUserInterface();
		
		/// <summary>
		/// Returns the content nugget mode that the host portal is presenting the content nugget in.
		/// </summary>
		/// <returns>Returns the content nugget mode that the host portal is presenting the content nugget in.</returns>
		XPPortletMode getPortletMode();
		
		/// <summary>
		/// Determines if the host portal is able to supply timezone information. Returns true if
		/// getTimeZone() will return a non-null value, false if it will return a null value.
		/// <p>
		/// However, false does not preclude the getTimeZone() returning an XPTimeZone instance
		/// that is actually null, for reasons such as timezone capabilities of the host portal.
		/// <p>
		/// If a host portal is capable of providing timezone information, then it should return true.
		/// If a host portal is not capable of providing timezone information, then return false.
		/// </summary>
		bool hasTimeZone();
		
		/// <summary>
		/// Returns the time zone object for the user attempting to log in.
		/// </summary>
		/// <returns>Returns the time zone object, or null in the event that it was not available.</returns>
		XPTimeZone getTimeZone();
		
		/// <summary>
		/// Returns the unique identifier of the portlet in the container.
		/// </summary>
		/// <returns>Returns the unique identifier of the portlet in the container.</returns>
		int getPortletID();
		
		/// <summary>
		/// Returns the value of the specified remote server gateway configuration parameter
		/// </summary>
		/// <param name="valueName">configuration parameter name</param>
		/// <returns>The configuratuon parameter value, or null if it was undefined</returns>
		String getGatewayConfigValue(String valueName);

		/// <summary>
		/// Returns the the unique identifier of the host Dalrilia portal.
		/// </summary>
		/// <returns>Returns the the unique identifier of the host Dalrilia portal.</returns>
		String getPortalUUID();
		
		/// <summary>
		/// Returns the unique identifier of the content nugget's class (aka file) in the container.
		/// </summary>
		/// <returns>Returns the unique identifier of the content nugget's class (aka file) in the container.</returns>
		int getClassID();
		
		/// <summary>
		/// Returns the unique identifier of the page that the content nugget is running on in the host portal.
		/// </summary>
		/// <returns>Returns the unique identifier of the page that the content nugget is running on in the host portal.</returns>
		int getPageID();
		
		/// <summary>
		/// Returns the ID of the community the in which the content nugget is running.
		/// </summary>
		/// <returns>Returns the ID of the community the in which the content nugget is running.</returns>
		int getCommunityID();
		
		/// <summary>
		/// Returns the URL that the portlet should use to return to the host portal.
		/// </summary>
		/// <returns>Returns the URL that the portlet should use to return to the host portal.</returns>
		XPURL getReturnURI();
		
		/// <summary>
		/// Returns the URL of the page that the content nugget is running on in the host portal.
		/// </summary>
		/// <returns>Returns the URL of the page that the content nugget is running on in the host portal.</returns>	
		XPURL getHostPageURI();
			
		/// <summary>
		/// Returns the URL to the stylesheet that defines the setting between the host portal and the portlet.
		/// </summary>
		/// <returns>Returns the URL to the stylesheet that defines the setting between the host portal and the portlet.</returns>
		XPURL getStylesheetURI();
		
		/// <summary>
		/// Returns the base URL that the portlet should use to retrieve icons needed by the portal.
		/// </summary>
		/// <returns>Returns the base URL that the portlet should use to retrieve icons needed by the portal.</returns>
		XPURL getImageServerURI();
		
		/// <summary>
		/// Returns the mode in which to aggregate content 
		/// </summary>
		XPAggregationMode getAggregationMode();
		
		/// <summary>
		/// Returns the version of the protocol being used for communication between the host portal and the portlet.
		/// </summary>
		/// <returns>Returns the version of the protocol being used for communication between the host portal and the portlet.</returns>	
		String getProtocolVersion();
		
		/// <summary>
		/// Returns if the portlet is being gatewayed.
		/// </summary>
		/// <returns>Returns if the portlet is being gatewayed.</returns>
		bool isGatewayed();
		
		/// <summary>
		/// Getting the id of the sub portal we're serving.
		/// </summary>
		int getSubPortalID();

		/// <summary>
		/// Returns <code>true</code> if the portlet is running in a community.
		/// </summary>
		/// <returns>Returns <code>true</code> if the portlet is running in a community.</returns>
		bool isInCommunity();

		/// <summary>
		/// Retrieves the basic auth username that came with this request
		/// </summary>
		/// <returns>String containing the username, or null if non was present in the request</returns>
		String getBasicAuthUsername();
	
		/// <summary>
		/// Retrieves the basic auth password that came with this request
		/// </summary>
		/// <returns>String containing the password, or null if non was present in the request</returns>
		String getBasicAuthPassword();
		
		/// <summary>
		/// True if this request contains HTTP basic authentication credentials.
		/// </summary>
		bool hasBasicAuth();

		/// <summary>
		/// Retrieves the allowable alignment for this request. Allowable layouts include inline, left, and right.
		/// </summary>
		XPAlignment getAlignment();

		/// <summary>
		/// Retrieve the query string information associated with the URI.  Each name-value pair for the
		/// query string parameters is preceeded by an ampersand, even the first pair.
		/// <remarks>This information does not include the leading "?" that begins a query string
		/// in a URI.</remarks>
		/// </summary>
		String getHostPageURLQueryString();
	}
}
