/*
 * Wraps one portal-gatewayed HTTP request for a remote portlet, and also serves it as a proxy
 * request, reading portal settings, gateway-specific configuration values and HTTP headers through
 * the parent context. The constructor snapshots eight setting collections into a table keyed by
 * setting type. getSettingValue, getSettingCollection and the proxy lookups getSetting and
 * getStaticSetting read only that snapshot, while the other getters query the parent context's
 * settings manager or HTTP request at call time. Many getters first call protocolVersionCheck,
 * which throws unless the request is gatewayed and its protocol version is high enough. Failures
 * are logged through the parent context and then rethrown, with unexpected ones wrapped in
 * XPException. ToString turns logging off while it builds a diagnostic dump and turns it back on
 * in a finally block.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.internationalization;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.web;
using com.dalrilia.remote.util.xp;
using IXPProxyRequest = com.quavovik.dratenix.proxy.xp.IXPProxyRequest;
using IXPEnvironment = com.quavovik.dratenix.proxy.xp.IXPEnvironment;
using IXPPayload = com.quavovik.dratenix.proxy.xp.IXPPayload;
using IXPProxyUser = com.quavovik.dratenix.proxy.xp.IXPProxyUser;
using XPSettingList = com.quavovik.dratenix.proxy.xp.XPSettingList;
using XPSettingScope = com.quavovik.dratenix.proxy.xp.XPSettingScope;
using XPEnvironmentType = com.quavovik.dratenix.proxy.xp.XPEnvironmentType;

namespace com.dalrilia.remote.portlet.xp
{
    // Request Base Class for Portlets - contains methods to access Settings, Request/Response etc.
    public class XPPortletRequest : IXPPortletRequest, IXPProxyRequest, IXPGenericRequest
    {
        /// <summary>
        /// Gateway config key read by getPageID; getIdentifier also falls back to it when the
        /// protocol version is below 1.4.
        /// </summary>
        private const System.String GATEWAY_SPECIFIC_CONF_PAGE_ID = "PT-Page-ID";
        /// <summary>
        /// Gateway config key that getRemoteAPIEndpoint parses into a URL.
        /// </summary>
        private const System.String GATEWAY_SPECIFIC_CONF_SOAP_API_URI = "PT-SOAP-API-URI";
        /// <summary>
        /// Read from the raw HTTP request headers in getAggregationMode, not through the settings
        /// manager.
        /// </summary>
        private const System.String AGGREGATION_MODE_HEADER_NAME = "CSP-Aggregation-Mode";
        /// <summary>
        /// HTTP header whose value getLoginToken returns; its absence makes getLoginToken throw.
        /// </summary>
        private const System.String SESSION_TOKEN_HEADER_NAME = "CSP-Session-Token";
        /// <summary>
        /// The standard HTTP Authorization header; this class only tests whether it is present, and
        /// the request object extracts the user name and password.
        /// </summary>
        private const System.String BASIC_AUTH_NAME = "Authorization";
        /// <summary>
        /// Gateway config key for the portlet instance; getPortletID parses it as an integer and
        /// getInstanceIdentifier returns it as raw text.
        /// </summary>
        private const System.String GADGET_ID = "PT-Gadget-ID";

        /// <summary>
        /// Gateway config key that getIdentifier uses when the protocol version is 1.4 or higher.
        /// </summary>
        private const System.String PROXY_IDENTIFIER = "PT-Identifier";

        /// <summary>
        /// Gateway config key read by getSubPortalID.
        /// </summary>
        private const System.String GATEWAY_SPECIFIC_CONF_SUBPORTAL_ID = "PT-Subportal-ID";
        private const System.String GATEWAY_CONF_TYPE = "CSP-Gateway-Type";
        /// <summary>
        /// isProxy compares this text with the string form of the environment type, so the
        /// comparison is exact and case-sensitive.
        /// </summary>
        private const System.String CSP_PROXY = "Proxy";

        /// <summary>
        /// Source of the settings manager, the HTTP request, the user and the logging calls; it is
        /// assigned once by the constructor.
        /// </summary>
        internal XPPortletContext parentContext;
        /// <summary>
        /// Maps each XPSettingType to a cloned XPHashtable of that type's settings; it is filled
        /// once by cacheSettings and read by the setting lookups.
        /// </summary>
        private XPHashtable settings;

        /// <summary>
        /// Every private logging helper checks this flag and returns early when it is false, so
        /// nothing reaches the parent context's logger.
        /// </summary>
        private bool loggingIsEnabled = true; // may turn off temporarily to avoid infinite recursion

        private com.quavovik.dratenix.proxy.xp.IXPEnvironment environmentType;
        /// <summary>
        /// Holds whatever setPayLoad last stored and is returned by getPayload; it stays null until
        /// setPayLoad is called.
        /// </summary>
        private com.quavovik.dratenix.proxy.xp.IXPPayload payLoad;

        /// <summary>
        /// Builds the settings snapshot at once, so the parent context's settings manager must
        /// already be usable here; a null collection from the manager would throw when
        /// cloneXPHashtable clones it.
        /// </summary>
        internal XPPortletRequest(XPPortletContext parentContext)
        {
            this.parentContext = parentContext;
            // Must run after parentContext is assigned, because cacheSettings reads the settings
            // manager through it.
            cacheSettings();
        }

        /// <summary>
        /// The environment is the settings manager cast to IXPEnvironment (see getEnvironment), so
        /// this throws InvalidCastException if the manager does not implement that interface.
        /// </summary>
        public virtual bool isProxy()
        {
            if (getEnvironment().getType().ToString().Equals(CSP_PROXY))
                return true;

            return false;
        }

        /// <summary>
        /// Looks up one named value in the construction-time snapshot. A missing type or a missing
        /// name returns null after a warning or debug log; only an ungatewayed request or, for
        /// Session, an unsupported protocol version throws.
        /// </summary>
        public virtual System.String getSettingValue(XPSettingType type, System.String name)
        {
            // This check runs before the gateway test below, so an ungatewayed Session lookup
            // fails inside protocolVersionCheck with "Request not gatewayed." instead of the
            // message below.
            if (type == XPSettingType.Session)
                protocolVersionCheck(1.3);

            if (!isGatewayed())
            {
                XPNotGatewayedException e = new XPNotGatewayedException("Ungatewayed portlet requests have no portal settings.");
                logException(e, "getSettingValue");
                throw e;
            }

            // Reads the snapshot taken in the constructor, not the live settings manager, so
            // settings that change after construction are not seen here.
            XPHashtable eSettingsOfThisType = (XPHashtable)settings.GetElement(type);
            if (eSettingsOfThisType == null)
            {
                logSettingsWarning("getSettingValue({0}): No settings of type {1} in portlet request.  Check portlet web service administration configuration.", name, type.ToString());
                return null;
            }
            System.Object eValue = eSettingsOfThisType.GetElement(name);
            // Only the logging depends on the type; the value stays null whatever branch runs. For
            // example, asking the User type for "color" when only UserInfo holds "color" logs the
            // hint about a mismatched setting type.
            if (eValue == null)
                if (type == XPSettingType.User)
                    logSettingsWarningForUserOrUserInfoType(type, name, XPSettingType.UserInfo);
                else if (type == XPSettingType.UserInfo)
                    logSettingsWarningForUserOrUserInfoType(type, name, XPSettingType.User);
                else if (XPSettingType.Community.Equals(type))
                    logSettingsWarning("getSettingValue({0}): No value for settings of type {1} in portlet request.  Check that this value is being sent by the portal in the remote portlet web service editor's \"Preferences\" page.", name, type.ToString());
                else
                    logSettingsDebug("getSettingValue({0}): No value for settings of type {1} in portlet request.", name, type.ToString());

            // The cast requires the stored value to be a string; any other object type raises
            // InvalidCastException here.
            return (System.String)eValue;
        }
        /// <summary>
        /// When a User or UserInfo lookup finds nothing, checks whether the other of the two types
        /// holds the name. If it does, it warns about a mismatched type; otherwise it points to the
        /// Preferences page for User or the User Information page for UserInfo.
        /// </summary>
        private void logSettingsWarningForUserOrUserInfoType(XPSettingType type, System.String name, XPSettingType typeToCheck)
        {
            XPHashtable eSettingsOfAlternativeType = (XPHashtable)settings.GetElement(typeToCheck);
            if (eSettingsOfAlternativeType != null && eSettingsOfAlternativeType.GetElement(name) != null)
            {
                if (!isLogging())
                    return ;
                // The alternative type name is concatenated into the format string, and both {0}
                // placeholders receive the setting name; for example, name "color" with type User
                // produces "...But a value for color is found in settings of type UserInfo...".
                logSettingsWarning("getSettingValue({0}): No value for settings of type {1} in portlet request.  But a value for {0} is found in settings of type " + typeToCheck.ToString() + ".  Check that the correct setting type is being requested and/or this value is being sent by the portal in the remote portlet web service editor.", name, type.ToString());
            }
            else if (XPSettingType.User.Equals(type))
                logSettingsWarning("getSettingValue({0}): No value for settings of type {1} in portlet request.  Check that this value is being sent by the portal in the remote portlet web service editor's \"Preferences\" page.", name, type.ToString());
            else
                logSettingsWarning("getSettingValue({0}): No value for settings of type {1} in portlet request.  Check that this value is being sent by the portal in the remote portlet web service editor's \"User Information\" page.", name, type.ToString());
        }

        /// <summary>
        /// Formats a two-placeholder message, with {0} as the key and {1} as the type name, and
        /// logs it as a warning attributed to this class; it returns before formatting while
        /// logging is off.
        /// </summary>
        private void logSettingsWarning(System.String format2Args, System.String keyName, System.String typeName)
        {
            if (!isLogging())
                return ;
            System.String eMessage = XPFormat.Format(format2Args, new System.Object[]{keyName, typeName});
            parentContext.logWarning(eMessage, typeof(XPPortletRequest));
        }
        /// <summary>
        /// Debug-level counterpart of the two-argument warning helper; getSettingValue uses it for
        /// setting types whose missing values are not worth a warning.
        /// </summary>
        private void logSettingsDebug(System.String format2Args, System.String keyName, System.String typeName)
        {
            if (!isLogging())
                return ;
            System.String eMessage = XPFormat.Format(format2Args, new System.Object[]{keyName, typeName});
            parentContext.logDebug(eMessage, typeof(XPPortletRequest));
        }
        /// <summary>
        /// Three-placeholder variant, where {2} receives rName; getSetting uses it to name the
        /// resource identifier in the message.
        /// </summary>
        private void logSettingsWarning(System.String format2Args, System.String keyName, System.String typeName, System.String rName)
        {
            if (!isLogging())
                return ;
            System.String eMessage = XPFormat.Format(format2Args, new System.Object[]{keyName, typeName, rName});
            parentContext.logWarning(eMessage, typeof(XPPortletRequest));
        }
        private void logSettingsDebug(System.String format2Args, System.String keyName, System.String typeName, System.String rName)
        {
            if (!isLogging())
                return ;
            System.String eMessage = XPFormat.Format(format2Args, new System.Object[]{keyName, typeName, rName});
            parentContext.logDebug(eMessage, typeof(XPPortletRequest));
        }
        /// <summary>
        /// Builds the message "Unexpected exception in &lt;location&gt;:  &lt;original message&gt;"
        /// and wraps the original exception as the cause; for example, location "getUserInterface"
        /// and message "bad" give "Unexpected exception in getUserInterface:  bad". The caller is
        /// the one that throws it.
        /// </summary>
        private XPException constructUnexpectedException(System.Exception e, System.String methodLocation)
        {
            XPStringBuilder eMessage = new XPStringBuilder("Unexpected exception in ");
            eMessage.Append(methodLocation);
            eMessage.Append(":  ");
            eMessage.Append(e.Message);
            return XPException.GetInstance(eMessage.ToString(), e);
        }
        /// <summary>
        /// Passes the exception, method name and this class to the parent context's logger; it only
        /// suppresses logging, and callers still throw the exception afterwards.
        /// </summary>
        private void logException(System.Exception e, System.String methodName)
        {
            if (!isLogging())
                return ;
            parentContext.logException(e, methodName, typeof(XPPortletRequest));
        }
        private bool isLogging()
        {
            return loggingIsEnabled;
        }
        /// <summary>
        /// Being private, these two are called only from ToString, which disables logging before
        /// building its dump and re-enables it in its finally block.
        /// </summary>
        private void enableLogging()
        {
            loggingIsEnabled = true;
        }
        private void disableLogging()
        {
            loggingIsEnabled = false;
        }


        /// <summary>
        /// Decrypts a setting stored as Base64 ciphertext: it fetches the text through
        /// getSettingValue, so the same gateway and version rules apply, then decodes it, passes
        /// the bytes through crypto.transform and reads the result as UTF-8. A missing setting
        /// returns null without touching crypto.
        /// </summary>
        public virtual System.String getEncryptedSettingValue(XPSettingType type, System.String name, IXPCrypto crypto)
        {
            System.String eValueString = getSettingValue(type, name);
            if (eValueString == null)
                return null;
            // decode from base 64 to byte[]
            com.dalrilia.openfoundation.extension.Base64Decoder decoder = new com.dalrilia.openfoundation.extension.Base64Decoder();
            // Only the string construction below is inside the try, so decoding or decryption
            // failures reach the caller unwrapped and unlogged here.
            byte[] cryptedValue = decoder.decode(eValueString);
            // now decrypt using crypto
            byte[] clearValue = crypto.transform(cryptedValue);
            // turn the cleartext into a string
            try
            {
                // A failure here is logged and rethrown wrapped by constructUnexpectedException.
                return XPStringConstructor.ConstructString(clearValue, "UTF-8");
            }
            catch (System.Exception e)
            {
                logException(e, "getSettingValue");
                XPException r = constructUnexpectedException(e, "getSettingValue");
                throw r;
            }
        }

        /**
        * Summary: Get all the settings of a type available in this request.  
        * Control the settings sent from the portal by changing remote web service administration portlet settings.
        * 
        * @param type type of setting collection for which to return values. from XPSettingType enumeration. 
        * @return Collection of settings for the given type.. For example, type <code>com.dalrilia.remote.portlet.xp.XPSettingType.Portlet</code> (for portlet setting) 
        * would return the Portlet Settings Collection that was sent for this request. type 
        * @see com.dalrilia.remote.portlet.xp.XPPortletRequest#getSettingValue
        */
        public virtual XPHashtable getSettingCollection(XPSettingType type)
        {
            // Uses the same guards in the same order as getSettingValue: a Session request checks
            // for protocol 1.3 first, then every request must be gatewayed.
            if (type == XPSettingType.Session)
                protocolVersionCheck(1.3);

            if (!isGatewayed())
            {
                XPNotGatewayedException e = new XPNotGatewayedException("Ungatewayed portlet requests have no portal settings.");
                logException(e, "getSettingCollection");
                throw e;
            }
            XPHashtable eSettingsOfThisType = (XPHashtable)settings.GetElement(type);
            // A missing type is returned as null after a warning; the type name fills both
            // placeholders of the message.
            if (eSettingsOfThisType == null)
                logSettingsWarning("getSettingCollection({0}): No settings of type {1} in portlet request.", type.ToString(), type.ToString());

            return eSettingsOfThisType;
        }

        /**
        * Summary: Returns the User Interface Theme from the Session Context
        * <p> Valid only for a gatewayed CSP Request
        * Control the user interface sent from the portal by changing remote web service administration portlet settings.
        * @return a <code>com.dalrilia.remote.portlet.xp.XPUserInterface</code> representing the UI Theme
        * @see com.dalrilia.remote.portlet.xp.XPUserInterface
        */

        public virtual XPUserInterface getUserInterface()
        {
            // The version check sits outside the try, so its not-gatewayed and
            // unsupported-protocol exceptions reach the caller unwrapped.
            protocolVersionCheck(1.1);
            XPUserInterface eUiTheme = null;
            try
            {
                // Any failure while reading or parsing the interface value is wrapped as
                // unexpected; the original exception is the one that gets logged.
                eUiTheme = XPUserInterface.parse(getSettingsManager().GetUserInterface());
            }
            catch (System.Exception e)
            {
                XPException r = constructUnexpectedException(e, "getUserInterface");
                logException(e, "getUserInterface");
                throw r;
            }
            return eUiTheme;
        }

        // Get portlet mode for current running gadget instance
        //--------------------------------------------------
        public virtual XPPortletMode getPortletMode()
        {
            int mode = 0;
            try
            {
                // Not-gatewayed exceptions are logged and rethrown as they are; any other failure
                // is wrapped, and the wrapper is the one logged.
                mode = getSettingsManager().GetGadgetMode();
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getPortletMode");
                throw e;
            }
            catch (System.Exception t)
            {
                XPException r = constructUnexpectedException(t, "getPortletMode");
                logException(r, "getPortletMode");
                throw r;
            }
            // Parsing happens outside the try, so a mode that XPPortletMode cannot parse
            // propagates without being logged here.
            return XPPortletMode.parse(mode);
        }

        /**
        * Summary: Determine if the Time Zone was sent by the portal.
        * Control this setting by changing remote web service administration page editor settings.
        * @return TimeZone true if the timezone is available, false otherwise
        */
        public virtual bool hasTimeZone()
        {
            // Returns false when the gateway value is null or empty and true otherwise; only
            // not-gatewayed exceptions are logged, and other failures of the lookup propagate as
            // they are.
            System.String timeZone = "";
            try
            {
                timeZone = getSettingsManager().GetGatewaySpecificConfig("PT-Time-Zone");
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "hasTimeZone");
                throw e;
            }
            if (timeZone == null || timeZone.Equals(""))
                return false;
            return true;
        }

        /**
        * Summary: Get the Time Zone.
        * Control this setting by changing remote web service administration page editor settings.
        * @return TimeZone of the current user if available, throws exception otherwise.
        */
        public virtual XPTimeZone getTimeZone()
        {
            System.String timeZone = "";
            try
            {
                // The raw value is read first only to decide whether a time zone was sent at all;
                // the returned object comes from GetTimeZone further down.
                timeZone = getSettingsManager().GetGatewaySpecificConfig("PT-Time-Zone");
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getTimeZone");
                throw e;
            }
            // An absent or empty value becomes XPNotInRequestException, so callers should test
            // with hasTimeZone to avoid an exception.
            if (timeZone == null || timeZone.Equals(""))
            {
                XPNotInRequestException eNotSent = new XPNotInRequestException("The Time Zone was not available to this portlet.  Check portal administration settings for the Web Service for this portlet.");
                logException(eNotSent, "getTimeZone");
                throw eNotSent;
            }
            try
            {
                // Any failure while building the time zone object is wrapped as unexpected and
                // logged before being rethrown.
                return getSettingsManager().GetTimeZone();
            }
            catch (System.Exception e)
            {
                XPException eUnexpected = constructUnexpectedException(e, "getTimeZone");
                logException(eUnexpected, "getTimeZone");
                throw eUnexpected;
            }
        }

        /**
        * Summary: Get the login token used for the portal API calls.  Note that this token may have a short expiry and render itself unusable after a certain time period.
        * Control this setting by changing remote web service administration page editor settings.
        * @return The login token
        */
        public virtual System.String getLoginToken()
        {
            // Needs a gatewayed request with protocol 1.2; the header value is passed through
            // XPSettingsManager.getFirstOfDouble, and a null result throws
            // XPNotInRequestException.
            protocolVersionCheck(1.2);
            System.String sessionToken = XPSettingsManager.getFirstOfDouble(getHttpRequest().GetHeader(SESSION_TOKEN_HEADER_NAME));
            if (sessionToken == null)
            {
                XPNotInRequestException eNotSent = new XPNotInRequestException("The Login Token was not available to this portlet.  Check portal administration settings for the Web Service for this portlet.");
                logException(eNotSent, "getLoginToken");
                throw eNotSent;
            }
            return sessionToken;
        }

        /**
        * Summary: Get the remote API endpoint (SOAP API)
        * Control this setting by changing remote web service administration page editor settings.
        * @return XPURL the URL of the endpoint
        */
        public virtual XPURL getRemoteAPIEndpoint()
        {
            System.String eEndpointString = null;
            try
            {
                // The config is read before the 1.2 version check, and both sit in this try, so
                // only not-gatewayed exceptions are logged again here; a protocol exception passes
                // through after protocolVersionCheck has logged it.
                eEndpointString = getSettingsManager().GetGatewaySpecificConfig(GATEWAY_SPECIFIC_CONF_SOAP_API_URI);
                protocolVersionCheck(1.2);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getRemoteAPIEndpoint");
                throw e;
            }
            XPURL eEndpoint = null;
            try
            {
                // A malformed value is rewrapped with the offending text quoted in the message;
                // any other constructor failure is wrapped generically.
                eEndpoint = new XPURL(eEndpointString);
            }
            catch (XPMalformedURLException e)
            {
                XPMalformedURLException wrapped = new XPMalformedURLException("Remote API endpoint (SOAP API) value \"" + eEndpointString + "\" could not be parsed.  Check portal configuration.", (System.Exception)e);
                logException(wrapped, "getRemoteAPIEndpoint");
                throw wrapped;
            }
            catch (System.Exception e)
            {
                XPException wrapped = XPException.GetInstance(e);
                logException(wrapped, "getRemoteAPIEndpoint");
                throw wrapped;
            }
            return eEndpoint;
        }

        /// <summary>
        /// Gets the ID for this portlet's Web Service instance.  Clients can use
        /// this setting to distinguish between multiple instances of the same portlet.
        /// </summary>
        /// <returns>The ID (integer) for this portlet.</returns>
        public virtual int getPortletID()
        {
            // Reads the instance ID from the gateway config; only not-gatewayed lookup failures
            // are handled as such, and the value is then parsed.
            System.String eGadgetId = "";
            try
            {
                eGadgetId = getSettingsManager().GetGatewaySpecificConfig(GADGET_ID);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getPortletID");
                throw e;
            }
            int gadgetId;
            try
            {
                // Any conversion failure, such as non-numeric text, is wrapped as unexpected; for
                // example "42" returns 42.
                gadgetId = XPConvert.ToInteger(eGadgetId);
                return gadgetId;
            }
            catch (System.Exception e)
            {
                XPException eException = constructUnexpectedException(e, "getPortletID");
                logException(eException, "getPortletID");
                throw eException;
            }
        }

        /**
        * Summary: Get the alignment for this portlet request
        * @return alignment of the portlet
        */
        public virtual XPAlignment getAlignment()
        {
            // Needs protocol 1.3, an aggregation mode of Multiple taken from the request header,
            // and a non-null "PT-Alignment" config value; each missing condition throws before any
            // parsing.
            protocolVersionCheck(1.3);
            if (getAggregationMode() != XPAggregationMode.Multiple)
                throw new XPNotInRequestException("Alignment is only available on aggregated pages.");

            System.String code = getSettingsManager().GetGatewaySpecificConfig("PT-Alignment");
            if (code == null)
                throw new XPNotInRequestException("Alignment was not available to this portlet. Check the Web Service administration settings for this portlet's web service.");
            int codeInteger = XPConvert.ToInteger(code);
            XPAlignment alignment;
            // Maps numeric codes to alignments: 0 None, 1 Narrow, 2 Wide, 3 Header, 4 Footer, 5
            // Freeform. For example "4" gives Footer, while "7" throws XPException "Unknown
            // Alignment Code: 7".
            switch (codeInteger)
            {
                case 1:
                    alignment = XPAlignment.Narrow;
                    break;
                case 4:
                    alignment = XPAlignment.Footer;
                    break;
                case 5:
                    alignment = XPAlignment.Freeform;
                    break;
                case 3:
                    alignment = XPAlignment.Header;
                    break;
                case 0:
                    alignment = XPAlignment.None;
                    break;
                case 2:
                    alignment = XPAlignment.Wide;
                    break;
                default:
                    throw new XPException("Unknown Alignment Code: " + codeInteger);
            }
            return alignment;
        }

        /**
        * Summary: Returns the Gateway Configuration Value sent by the portal for valueName
        * Gateway configuration values can be configured per web service.  That is, you can have more than 
        * one web service with the same endpoint and configure different Gateway Configuration values.
        * @param valueName the configuration value for which to return the value
        * @return String the configuration value
        */
        public virtual System.String getGatewayConfigValue(System.String valueName)
        {
            // Generic gateway config lookup: only not-gatewayed lookup failures are logged and
            // rethrown as such, and a null or empty value throws XPNotInRequestException instead
            // of being returned.
            System.String val = "";
            try
            {
                val = getSettingsManager().GetGatewaySpecificConfig(valueName);
            }
            catch (XPNotGatewayedException e)
            {
                logException(e, "getGatewayConfigValue");
                throw e;
            }
            if (val == null || val.Equals(""))
            {
                XPNotInRequestException eNotSent = new XPNotInRequestException("The requested Gateway Specific Config value was not available.  Check portal administration settings for the Web Service for this portlet.");
                logException(eNotSent, "getGatewayConfigValue");
                throw eNotSent;
            }
            return val;
        }

        /**
        * Summary: Get the gateway configuration value for PortalUUID
        * @return String portal UUID
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual System.String getPortalUUID()
        {
            // The value is read before the 1.2 check and returned unchecked, so an absent UUID
            // comes back as whatever the manager returns, including null or empty.
            System.String val = getSettingsManager().GetGatewaySpecificConfig("PT-Portal-UUID");
            protocolVersionCheck(1.2);

            return val;
        }

        /**
        * Summary: Get the gateway configuration value for ClassId
        * @return class ID
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual int getClassID()
        {
            // There is no null or empty check, so a missing class ID goes straight to
            // XPConvert.ToInteger and fails or succeeds there.
            protocolVersionCheck(1.2);
            System.String val = getSettingsManager().GetGatewaySpecificConfig("PT-Class-ID");
            int gadgetId = XPConvert.ToInteger(val);
            return gadgetId;
        }

        /**
        * Summary: Get the gateway configuration value for Page Id
        * @return page ID
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual int getPageID()
        {
            // The value is read before the 1.2 check; a null or empty value then throws
            // XPNotInRequestException before any integer conversion.
            System.String val = getSettingsManager().GetGatewaySpecificConfig(GATEWAY_SPECIFIC_CONF_PAGE_ID);
            protocolVersionCheck(1.2);
            if (val == null || val.Equals(""))
                throw new XPNotInRequestException("The Page ID was not available to this portlet.  Check the Web Service administration settings for this portlet's web service.");
            int gadgetId = XPConvert.ToInteger(val);
            return gadgetId;
        }

        /**
        * Summary: Get the gateway configuration value for Community ID.  Throws an exception if the portlet is not in a community.
        * @return community ID
        * @see dalrilia.remote.portlet.XPPortletRequest.getGatewayConfigValue
        */
        public virtual int getCommunityID()
        {
            // The community guard runs first, so outside a community this throws
            // XPNotInCommunityException without reading the config value.
            if (!isInCommunity())
                throw new XPNotInCommunityException("Portlet not in a community.");
            System.String val = getSettingsManager().GetGatewaySpecificConfig("PT-Community-ID");
            int gadgetId = XPConvert.ToInteger(val);
            return gadgetId;
        }

        /**
        * Summary: Get the gateway configuration value for Subportal ID
        * @return subportal ID
        * @see com.dalrilia.remote.portlet.xp.XPPortletRequest#getGatewayConfigValue
        */
        public virtual int getSubPortalID()
        {
            // Needs protocol 1.3; only a null value is rejected with XPNotInRequestException
            // before the integer conversion.
            protocolVersionCheck(1.3);
            System.String val = getSettingsManager().GetGatewaySpecificConfig(GATEWAY_SPECIFIC_CONF_SUBPORTAL_ID);
            if (val == null)
                throw new XPNotInRequestException("The SubPortal ID was not available to this portlet.  Check the Web Service administration settings for this portlet's web service.");

            int gadgetId = XPConvert.ToInteger(val);
            return gadgetId;
        }

        /**
        * Summary: Get the gateway configuration value for Return URI
        * @return return URI
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual XPURL getReturnURI()
        {
            // The URL helper returns null when the value cannot be parsed as a URL, so callers
            // must handle a null result.
            return (getGatewaySpecificConfigURL("PT-Return-URI"));
        }

        /**
        * Summary: Get the gateway configuration value for Hostpage URI
        * @return hostpage URI
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual XPURL getHostPageURI()
        {
            return (getGatewaySpecificConfigURL("PT-Hostpage-URI"));
        }

        /**
        * Summary: Get the gateway configuration value for Stylesheet URI
        * @return stylesheet URI
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual XPURL getStylesheetURI()
        {
            return (getGatewaySpecificConfigURL("PT-Stylesheet-URI"));
        }

        /**
        * Summary: Get the gateway configuration value for Image Server URI
        * @return image server URI
        * @see com.dalrilia.remote.portlet.XPPortletRequest#getGatewayConfigValue
        */
        public virtual XPURL getImageServerURI()
        {
            return (getGatewaySpecificConfigURL("PT-Imageserver-URI"));
        }


        /**
        * Summary: Returns the aggregation mode of the current request
        * @return aggregation mode of the current request
        */
        public virtual XPAggregationMode getAggregationMode()
        {
            // Needs protocol 1.2; the mode comes from the raw request header, not from the gateway
            // config values.
            protocolVersionCheck(1.2);
            System.String modeValue = XPSettingsManager.getFirstOfDouble(getHttpRequest().GetHeader(AGGREGATION_MODE_HEADER_NAME));
            return XPAggregationMode.parse(modeValue);
        }


        // check this request has at least this version of CSP
        // if not, throw an exception. Otherwise, this method will return normally
        private void protocolVersionCheck(double required)
        {
            // The gateway test runs first, so an ungatewayed request always yields
            // XPNotGatewayedException whatever version is required. For a gatewayed request
            // reporting 1.2, a required value of 1.3 yields XPProtocolNotSupportedException; both
            // exceptions are logged before being thrown.
            if (!isGatewayed())
            {
                XPNotGatewayedException e = new XPNotGatewayedException("Request not gatewayed.");
                logException(e, "protocolVersionCheck");
                throw e;
            }

            if (!isCSPVersionAtLeast(required))
            {
                XPProtocolNotSupportedException e = new XPProtocolNotSupportedException("This version of Portal does not support this feature.");
                logException(e, "protocolVersionCheck");
                throw e;
            }
        }

        /**
        * Summary: Gets the protocol version from an incoming request
        * Expects a String value (eg: "1.1")
        */
        public virtual System.String getProtocolVersion()
        {
            // Returns the version string exactly as the settings manager gives it, with no version
            // check; not-gatewayed exceptions keep their type, and all others are logged and
            // wrapped.
            try
            {
                return getSettingsManager().GetCSPVersion();
            }
            catch (XPNotGatewayedException noge)
            {
                logException(noge, "getProtocolVersion");
                throw noge;
            }
            catch (System.Exception ex)
            {
                logException(ex, "getProtocolVersion");
                XPException r = constructUnexpectedException(ex, "getProtocolVersion");
                throw r;
            }
        }

        /// <summary>
        /// Fetched from the parent context on every call, so every gateway lookup sees the
        /// manager's current state, unlike the settings snapshot.
        /// </summary>
        private IXPSettingsManager getSettingsManager()
        {
            return parentContext.getSettingsManager();
        }

        /// <summary>
        /// Unlike protocolVersionCheck, this neither tests whether the request is gatewayed nor
        /// throws on an old version; it only returns the manager's comparison.
        /// </summary>
        private bool isCSPVersionAtLeast(double version)
        {
            return parentContext.getSettingsManager().IsCSPVersionAtLeast(version);
        }

        private IXPRequest getHttpRequest()
        {
            return parentContext.getHttpRequest();
        }
        private IXPResponse getHttpResponse()
        {
            return parentContext.getHttpResponse();
        }

        /// <summary>
        /// Returns null when the value cannot be parsed as a URL. An https value with no SSL
        /// support available throws XPClassNotFoundException, which escapes because the catch only
        /// handles XPMalformedURLException.
        /// </summary>
        private XPURL getGatewaySpecificConfigURL(System.String settingName)
        {
            XPURL eUrl = null;
            try
            {
                System.String urlString = getSettingsManager().GetGatewaySpecificConfig(settingName);
                if (XPStringUtility.StartsWith(urlString, "https") && !XPDependencyChecker.SSLSupportAvailable())
                {
                    XPClassNotFoundException eCnfe = new XPClassNotFoundException("No support for HTTPS URLs. Please make sure JSSE or a JRE at least 1.4 is present.");
                    logException(eCnfe, "getGatewaySpecificConfigURL");
                    throw eCnfe;
                }
                eUrl = new XPURL(urlString);
            }
            catch (XPMalformedURLException)
            {
                // return null if setting not found.
            }
            return eUrl;
        }

        /// <summary>
        /// Queries the settings manager each time; many getters use it through
        /// protocolVersionCheck.
        /// </summary>
        public virtual bool isGatewayed()
        {
            return getSettingsManager().IsGatewayedRequest();
        }

        /**
        * Summary: Is this portlet running within a community context?
        * @return whether the portlet is in a community
        */
        public virtual bool isInCommunity()
        {
            // Not-gatewayed exceptions are logged and rethrown as they are; any other failure is
            // logged and wrapped as unexpected.
            try
            {
                return getSettingsManager().IsInCommunity();
            }
            catch (XPNotGatewayedException noge)
            {
                logException(noge, "isInCommunity");
                throw noge;
            }
            catch (System.Exception ex)
            {
                logException(ex, "isInCommunity");
                XPException r = constructUnexpectedException(ex, "isInCommunity");
                throw r;
            }
        }


        /// <summary>
        /// Takes one snapshot of eight setting types: Portlet, User, CommunityPortlet, Community,
        /// Admin, UserInfo, Session and QueryString. Session is copied regardless of protocol
        /// version, because the version is checked only when Session settings are read.
        /// </summary>
        private void cacheSettings()
        {
            // snapshot the settings, since they may be lost later on
            IXPSettingsManager sm = parentContext.getSettingsManager();
            settings = new XPHashtable();
            settings.PutElement(XPSettingType.Portlet, cloneXPHashtable(sm.GetGadgetSettings()));
            settings.PutElement(XPSettingType.User, cloneXPHashtable(sm.GetUserSettings()));
            settings.PutElement(XPSettingType.CommunityPortlet, cloneXPHashtable(sm.GetCommunityGadgetSettings()));
            settings.PutElement(XPSettingType.Community, cloneXPHashtable(sm.GetCommunitySettings()));
            settings.PutElement(XPSettingType.Admin, cloneXPHashtable(sm.GetAdminSettings()));
            settings.PutElement(XPSettingType.UserInfo, cloneXPHashtable(sm.GetUserInfoSettings()));
            settings.PutElement(XPSettingType.Session, cloneXPHashtable(sm.GetSessionSettings()));
            settings.PutElement(XPSettingType.QueryString, cloneXPHashtable(sm.GetQueryString()));
        }

        private XPHashtable cloneXPHashtable(XPHashtable map)
        {
            // The cast assumes Clone returns an XPHashtable; getSettingValue later reads these
            // cloned tables by type.
            return (XPHashtable)map.Clone();
        }

        /// <summary>
        /// Only checks that the Authorization header exists, throwing XPNotInRequestException if it
        /// is absent; extracting the name is left to the request object.
        /// </summary>
        public virtual System.String getBasicAuthUsername()
        {
            IXPRequest r = getHttpRequest();
            System.String eBasicAuth = r.GetHeader(BASIC_AUTH_NAME);
            if (eBasicAuth == null)
            {
                XPNotInRequestException eNotSent = new XPNotInRequestException("Basic Auth was not configured to be sent to this portlet.  Check that the Remote Server or the Web Service have been configured to send Basic Auth information.");
                logException(eNotSent, "getBasicAuthUsername");
                throw eNotSent;
            }
            return r.GetBasicAuthUserName();
        }

        /// <summary>
        /// Presence test only; the header's content is not inspected.
        /// </summary>
        public virtual bool hasBasicAuth()
        {
            IXPRequest req = getHttpRequest();
            System.String basicAuth = req.GetHeader(BASIC_AUTH_NAME);
            return (basicAuth != null);
        }

        /// <summary>
        /// Same header presence guard as getBasicAuthUsername, then delegates password extraction
        /// to the request object.
        /// </summary>
        public virtual System.String getBasicAuthPassword()
        {
            IXPRequest r = getHttpRequest();
            System.String eBasicAuth = r.GetHeader(BASIC_AUTH_NAME);
            if (eBasicAuth == null)
            {
                XPNotInRequestException eNotSent = new XPNotInRequestException("Basic Auth was not configured to be sent to this portlet.  Check that the Remote Server or the Web Service have been configured to send Basic Auth information.");
                logException(eNotSent, "getBasicAuthPassword");
                throw eNotSent;
            }
            return r.GetBasicAuthPassword();
        }


        public virtual System.String getHostPageURLQueryString()
        {
            // Goes through getSettingValue, so it throws on an ungatewayed request and returns
            // null when UserInfo lacks "HostPageQueryString".
            return getSettingValue(XPSettingType.UserInfo, "HostPageQueryString");
        }


        /// <summary>
        /// Builds a multi-line diagnostic dump. Most fields are wrapped so that a failing getter
        /// prints its exception message instead of a value, but the portlet ID, portlet mode,
        /// protocol version and setting collection lines are not, so their exceptions escape
        /// ToString.
        /// </summary>
        public override System.String ToString()
        {
            disableLogging(); // to avoid infinite recursion through toString->logWarning->toString->logException->getUrl etc.
            try
            {
                XPStringBuilder strBuilderHolder = new XPStringBuilder();
                System.String strHolder = "";
                // An ungatewayed request prints just this one line, because every field below
                // needs gateway data.
                if (!isGatewayed())
                {
                    strBuilderHolder.Append("Request not gatewayed.\n");
                }
                else
                {

                    strBuilderHolder.Append("Host Page URI: ");
                    try
                    {
                        // The getter runs twice, once for the null test and once to print, and
                        // each call rereads the config value.
                        strHolder = (getHostPageURI() == null) ? "null" : getHostPageURI().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");

                    strBuilderHolder.Append("Image Server URI: ");
                    try
                    {
                        strHolder = (getImageServerURI() == null) ? "null" : getImageServerURI().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    strBuilderHolder.Append("Remote API Endpoint: ");
                    try
                    {
                        strHolder = (getRemoteAPIEndpoint() == null) ? "null" : getRemoteAPIEndpoint().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    strBuilderHolder.Append("Return URI: ");
                    try
                    {
                        strHolder = (getReturnURI() == null) ? "null" : getReturnURI().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    strBuilderHolder.Append("Style Sheet URI: ");
                    try
                    {
                        strHolder = (getStylesheetURI() == null) ? "null" : getStylesheetURI().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        // Concatenating with an empty string turns the integer into its decimal
                        // text.
                        strHolder = "" + getClassID();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Class ID : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        strHolder = "" + getCommunityID();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Community ID : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        strHolder = "" + getPageID();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Page ID : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        strHolder = getPortalUUID();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Portal UUID : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    // Not in a try, so a missing or non-numeric portlet ID makes the whole
                    // ToString throw; the finally block still re-enables logging.
                    strHolder = "" + getPortletID();
                    strBuilderHolder.Append("Portlet ID : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        strHolder = getAggregationMode().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Aggregation Mode : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    try
                    {
                        strHolder = getLoginToken();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Login Token : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");

                    // Also unguarded, so a failure while reading the portlet mode propagates out
                    // of ToString.
                    strHolder = getPortletMode() == null ? "null" : getPortletMode().ToString();
                    strBuilderHolder.Append("Portlet Mode : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");

                    // Unguarded as well; getProtocolVersion's not-gatewayed or wrapped exceptions
                    // would leave ToString.
                    strHolder = getProtocolVersion() == null ? "null" : getProtocolVersion();
                    strBuilderHolder.Append("Protocol Version : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");

                    try
                    {
                        // Prints the string form of the underlying time zone object; a missing
                        // time zone shows the XPNotInRequestException message.
                        strHolder = getTimeZone().GetUnderlyingObject().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("Time Zone : ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");

                    try
                    {
                        strHolder = getUserInterface().ToString();
                    }
                    catch (System.Exception e)
                    {
                        strHolder = e.Message;
                    }
                    strBuilderHolder.Append("User Interface: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    XPHashtable hashtableHolder;
                    // None of the printed types is Session, so getSettingCollection does no
                    // version check here; a null or empty collection prints the placeholder text
                    // instead.
                    hashtableHolder = getSettingCollection(XPSettingType.Admin);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No Admin Settings.";
                    strBuilderHolder.Append("Admin Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    hashtableHolder = getSettingCollection(XPSettingType.Community);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No Community Settings.";
                    strBuilderHolder.Append("Community Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    hashtableHolder = getSettingCollection(XPSettingType.CommunityPortlet);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No Community Portlet Settings.";
                    strBuilderHolder.Append("Community Portlet Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    hashtableHolder = getSettingCollection(XPSettingType.Portlet);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No Portlet Settings.";
                    strBuilderHolder.Append("Portlet Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    // Session and QueryString settings are held in the snapshot but are not
                    // printed by this dump.
                    hashtableHolder = getSettingCollection(XPSettingType.User);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No User Settings.";
                    strBuilderHolder.Append("User Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");


                    hashtableHolder = getSettingCollection(XPSettingType.UserInfo);
                    if (hashtableHolder != null && !hashtableHolder.IsEmpty())
                        strHolder = printHashtable(hashtableHolder);
                    else
                        strHolder = "No User Info Settings.";
                    strBuilderHolder.Append("User Info Settings: ");
                    strBuilderHolder.Append(strHolder);
                    strBuilderHolder.Append("\n");
                }

                return strBuilderHolder.ToString();
            }
            finally
            {
                enableLogging();
            }

        }



        /// <summary>
        /// Writes each entry as "Name=&lt;key&gt;" followed by "Value=&lt;value&gt;" on separate
        /// lines; for example key "color" with value "red" gives "Name=color\nValue=red\n". A null
        /// key or value would throw NullReferenceException at its ToString call.
        /// </summary>
        private System.String printHashtable(XPHashtable hash)
        {
            XPStringBuilder temp = new XPStringBuilder();
            // iterating fails when the XPHashtable is modified outside - hash is always consistent snapshot
            IXPDictionaryEnumerator en = hash.GetEnumerator();
            while (en.MoveNext())
            {
                IXPDictionaryEntry curr = en.GetCurrentDictionaryEntry();
                temp.Append("Name=");
                temp.Append(curr.GetKey().ToString());
                temp.Append("\nValue=");
                temp.Append(curr.GetValue().ToString() + "\n");
            }
            return temp.ToString();
        }


        /*
        Methods that are inherited from IXPProxyRequest as we want to support the dual mode of operation of Proxy & Portlet.
        */

        /**
        * Summary: Return the Environment of the current instance of the running Proxy
        * @return IXPEnvironment  
        */
        public virtual IXPEnvironment getEnvironment()
        {
            // Relies on the settings manager also implementing IXPEnvironment; otherwise the cast
            // throws InvalidCastException.
            return (IXPEnvironment)getSettingsManager();
        }

        /**
        * Summary: Returns the current XML payload for the proxy.
        * <br>Return null if there is no payload available.
        * @return XML payload for the proxy. Return null if there is no payload.
        */
        public virtual IXPPayload getPayload()
        {
            // Returns the same object given to setPayLoad, or null if setPayLoad has not been
            // called.
            return payLoad;
        }

        /**
        * Summary: Sets the current payload for the proxy.
        *
        * <br>Overload this method to save data from proxy method invocation 
        * for later use during cleanup operations.
        *
        * <br>The payload is available to the Proxy through the call @link
        * IXPProxyRequest#getPayload().  Do not overload getPayload. 
        * Use this method as a hook for storing payload.
        * 
        * @param payLoad XML Payload for the proxy. Could be NULL
        * if not available.
        */
        public virtual void setPayLoad(IXPPayload payLoad)
        {
            this.payLoad = payLoad;
        }

        /**
        * Summary: Return the User information
        * @return com.quavovik.dratenix.proxy.xp.IXPProxyUser The user information
        */
        public virtual IXPProxyUser getUser()
        {
            // Casts the parent context's user, so that user object must implement IXPProxyUser.
            return (IXPProxyUser)parentContext.getUser();
        }

        /// <summary>
        /// Chooses the identifier by protocol version: 1.4 or higher reads PT-Identifier, lower
        /// versions fall back to the page ID key. Only not-gatewayed exceptions are logged here,
        /// and the value may be null.
        /// </summary>
        public virtual System.String getIdentifier()
        {
            System.String ret = null;
            try
            {
                IXPSettingsManager sm = parentContext.getSettingsManager();
                if (isCSPVersionAtLeast(1.4))
                    ret = sm.GetGatewaySpecificConfig(PROXY_IDENTIFIER);
                else
                    ret = sm.GetGatewaySpecificConfig(GATEWAY_SPECIFIC_CONF_PAGE_ID);
            }
            catch (XPNotGatewayedException noge)
            {
                logException(noge, "getIdentifier");
                throw noge;
            }
            return ret;
        }

        /// <summary>
        /// Returns the instance ID as raw text, unlike getPortletID, which parses the same key into
        /// an integer.
        /// </summary>
        public virtual System.String getInstanceIdentifier()
        {
            System.String ret = null;
            try
            {
                IXPSettingsManager sm = parentContext.getSettingsManager();
                ret = sm.GetGatewaySpecificConfig(GADGET_ID);
            }
            catch (XPNotGatewayedException noge)
            {
                logException(noge, "getInstanceIdentifier");
                throw noge;
            }
            return ret;
        }


        /// <summary>
        /// Summary: Gets the setting value for a proxy setting.  Scopes are searched according to setting definition's scope list.
        /// Default scope list if not defined for the setting: Session, UserInfo, Admin, Community, CommunityPortlet, QueryString.
		/// Control settings sent from the portal by changing remote web service administration proxy settings.
        /// </summary>
        /// <param name="name">The name of the setting</param>
        /// <returns>The setting value</returns>
        public virtual System.String getSetting(System.String name)
        {
            // Resolves a proxy setting by resource identifier and name. If XPSettingList has a
            // definition, its scope order is searched; otherwise the fixed order in
            // getStaticSetting is used. Every probe goes through getSettingValue, so an
            // ungatewayed request throws, and a Session scope on a protocol below 1.3 throws and
            // ends the search.
            System.String eValue = null;
            XPSettingType settingTypeSearching = null;
            System.String rID = getIdentifier();
            if (rID == null)
                logSettingsWarning("getSettingValue({0}): Identifier is not defined.  Check proxy web service administration configuration for for the resource{1}.", name, rID);

            XPSettingScope eScopeAndSettingDefinition = XPSettingList.searchSetting(rID, name);

            if (eScopeAndSettingDefinition != null)
            {
                XPArrayList eScopePrecedenceArray = eScopeAndSettingDefinition.getScopeOrderList();
                // Stops at the first non-null value. For example, with the order UserInfo, Admin
                // and "color" present only in Admin, the loop reads UserInfo, gets null, reads
                // Admin and exits with i at 2.
                for (int i = 0; eValue == null && i < eScopePrecedenceArray.GetSize(); i++)
                {
                    settingTypeSearching = (XPSettingType)eScopePrecedenceArray.GetElement(i);
                    eValue = getSettingValue(settingTypeSearching, name);
                }

                // Reached only when every listed scope returned null; the message names the scope
                // list and the resource identifier.
                if (eValue == null)
                    logSettingsWarning("getSettingValue({0}): No settings of type {1} in proxy request for Resource{2} Check proxy web service administration configuration.", name, eScopePrecedenceArray.ToString(), rID);
            }
            else
            {
                eValue = getStaticSetting(name);

            }

            return eValue;
        }

        // Return an available setting, ignoring resources and settings config.
        private System.String getStaticSetting(System.String name)
        {
            // The fixed fallback order puts Session first, so on a protocol below 1.3 the first
            // probe throws. The User and Portlet types are not searched on this path.
            XPSettingType[] stringTypes = { XPSettingType.Session, XPSettingType.UserInfo, XPSettingType.Admin, XPSettingType.Community, XPSettingType.CommunityPortlet, XPSettingType.QueryString };
            System.String eValue = null;
            // The lookup sits in the increment clause: with a null value the loop body is empty,
            // the next type is read and i advances, and the condition ends the loop once a value
            // is found. For example, a value only in Admin reads Session, then UserInfo, then
            // Admin, and stops with i at 3.
            for (int i = 0; eValue == null && i < stringTypes.Length; eValue = getSettingValue(stringTypes[i], name), i++)
            ;
            // Warns only when all six scopes returned null; the null value is still returned to
            // the caller.
            if (eValue == null)
                logSettingsWarning("getSettingValue({0}): No settings of type {1} in proxy request.  Check proxy web service administration configuration.", name, stringTypes.ToString());
            return eValue;
        }
    }
}
