namespace com.dalrilia.remote.portlet.xp
{
    using System;
    using com.quavovik.dratenix.proxy.xp;
    using com.dalrilia.openfoundation.@extension;
    using com.dalrilia.openfoundation.internationalization;
    using com.dalrilia.openfoundation.util;
    using com.dalrilia.openfoundation.web;
    using com.dalrilia.remote.util.xp;

    public class XPSettingsManager : IXPSettingsManager, IXPEnvironment

	{
		#region Private Variables
		
		private const string CSP_Global_Gadget_Pref = "CSP-Global-Gadget-Pref";//1.1

		private const string CSP_Set_Global_Gadget_Pref = "CSP-Set-Global-Gadget-Pref";//1.1
		
		private const string CSP_Gadget_Realm_Pref = "CSP-Gadget-Realm-Pref";//1.1
		
		private const string CSP_Set_Gadget_Realm_Pref = "CSP-Set-Gadget-Realm-Pref";//1.1

		private const string CSP_User_Pref = "CSP-User-Pref";
		
		private const string CSP_Set_User_Pref = "CSP-Set-User-Pref";

		private const string CSP_Realm_Pref = "CSP-Realm-Pref";
		
		private const string CSP_Set_Realm_Pref = "CSP-Set-Realm-Pref";
		
		private const string CSP_Gadget_Realm_User_Pref = "CSP-Gadget-Realm-User-Pref";//1.1
		
		private const string CSP_Set_Gadget_Realm_User_Pref = "CSP-Set-Gadget-Realm-User-Pref";//1.1
		
		private const string CSP_GET_SESSION_PREF = "CSP-Session-Pref";
		
		private const string CSP_SET_SESSION_PREF = "CSP-Set-Session-Pref";
		
		private const string CSP_User_Info = "CSP-User-Info";
		
		private const string CSP_Protocol_Version = "CSP-Protocol-Version";
		
		private const string CSP_Aggregation_Mode = "CSP-Aggregation-Mode";
		
		private const string CSP_Gateway_Type = "CSP-Gateway-Type";
		
		private const string CSP_Can_Set = "CSP-Can-Set";
		
		private const string CSP_Gateway_Specific_Config = "CSP-Gateway-Specific-Config";
		
		private const string CSP_Display_Mode = "CSP-Display-Mode";
		
		private IXPRequest request;
		
		private IXPResponse response;

		private XPHashtable newSessionProperties;

		private XPHashtable adminSettings = new XPHashtable();
		
		private XPHashtable communityGadgetSettings = new XPHashtable();
		
		private XPHashtable gadgetSettings = new XPHashtable();
		
		private XPHashtable userInfoSettings = new XPHashtable();

		private XPHashtable userSettings = new XPHashtable();

		private XPHashtable communitySettings = new XPHashtable();

		private XPHashtable gatewaySpecificConfig = new XPHashtable();

		private XPHashtable permissionSettings = new XPHashtable();
		
		private XPHashtable queryString = new XPHashtable();
		
		private XPHashtable mapQueryString = new XPHashtable();

		private XPHashtable newAdminProperties = null;

		private XPHashtable newCommunityGadgetProperties = null;

		private XPHashtable newGadgetProperties = null;

		private XPHashtable newUserProperties = null;

		private XPHashtable newCommunityProperties = null;

		private string cookiePath = null;

		private XPHashtable mapAdminTable = new XPHashtable();
		
		private XPHashtable mapCommunityGadgetTable = new XPHashtable();
		
		private XPHashtable mapGadgetTable = new XPHashtable();
		
		private XPHashtable mapUserTable = new XPHashtable();

		private XPHashtable mapCommunityTable = new XPHashtable();

		private XPArrayList oldAdminNamesList = new XPArrayList();
		
		private XPArrayList oldCommunityGadgetNamesList = new XPArrayList();
		
		private XPArrayList oldGadgetNamesList = new XPArrayList();
		
		private XPArrayList oldUserNamesList = new XPArrayList();
		
		private XPArrayList oldCommunityNamesList = new XPArrayList();

		private bool isCSP1_1 = false;

		private XPHashtable sessionSettings = new XPHashtable();

		private XPArrayList oldSessionNamesList = new XPArrayList();

		private XPHashtable mapSessionTable = new XPHashtable();

		#endregion

		internal XPSettingsManager(IXPRequest request, IXPResponse response) {
			this.request = request;
			this.response = response;

			if (IsGatewayedRequest()) {
				isCSP1_1 = IsCSPVersionAtLeast(1.1);
			}

			ReadQueryString();
			ReadHeaders();
		}

		/// <summary>
		///WebLogic might receive a request with "CSP-Version" like "1.3,1.5".
		///  This method gets the first double from it, in this case it's "1.3".
		///  If there is no "," in the input String, returns input straight away.
		/// </summary>
		/// <param name="input">e.g. "1.3,1.5"</param>
		/// <returns>e.g. "1.3"</returns>
		public static string getFirstOfDouble(string input) {
			if (input == null) {
				return null;
			}
			int index = XPStringUtility.IndexOf(input, ',');
			if (index > -1) {
				return XPStringUtility.Substring(input, 0, index);
			}
			return input;
		}

		/// <summary>
		/// Applies a batch of settings for one scope and sends it as a single header. An empty
		/// value means removal: the name leaves currentSettings but is still sent, so the header
		/// carries "name=". newProperties keeps every change made in this request, including
		/// removals.
		/// </summary>
		private void SetHeaderSettings(XPHashtable properties, XPHashtable newProperties, XPHashtable currentSettings, XPHashtable mapTable, XPArrayList oldNamesList, string cspPrefName) {
			IXPEnumerator propertyNames = properties.GetKeys();
			while (propertyNames.MoveNext()) {
				string name = (string)propertyNames.GetCurrent();
				string value = (string)properties.GetElement(name);
				//put in local settings
                newProperties.PutElement(name, value);

				// An empty string is the removal marker. A null value would throw here, so callers
				// must pass "" rather than null to remove a setting.
				if (value.Equals(""))
					currentSettings.RemoveElement(name);
				else
					currentSettings.PutElement(name, value);
				//add old names to old names list
				XPArrayList oldNames = (XPArrayList)mapTable.GetElement(name);
				if (oldNames != null) {
					string hName = HttpHeaderCoder.HeaderEncode(name);
					for (int i=0; i<oldNames.GetSize(); i++) {
						string oldName = (string)oldNames.GetElement(i);
						// Skipping the current encoded spelling keeps BuildSettingsHeader from
						// writing "name=" for a name it is setting in the same header. The
						// Contains check stops duplicates across repeated calls.
						if (!oldNamesList.Contains(oldName) && !oldName.Equals(hName)) {
							oldNamesList.Add(oldName);
						}
					}
				}
			}
			//build and set CSP header
			BuildSettingsHeader(properties, currentSettings, cspPrefName, oldNamesList);
		}

		/// <summary>
		/// Variant for gateways older than CSP 1.1. Each setting is stored as a cookie named by its
		/// encoded name. The list of cookie names is then sent in cspPrefName so the gateway knows
		/// which cookies belong to this scope.
		/// </summary>
		private void SetCookieBasedSettings(XPHashtable properties, XPHashtable newProperties, XPHashtable currentSettings, XPHashtable mapTable, XPArrayList oldNamesList, string cspPrefName) {
			XPStringBuilder headerList = new XPStringBuilder(100);
			IXPEnumerator propertyNames = properties.GetKeys();
			while (propertyNames.MoveNext()) {
				string name = (string)propertyNames.GetCurrent();
				string value = (string)properties.GetElement(name);
				string hName = HttpHeaderCoder.HeaderEncode(name);
				//put in local settings
                newProperties.PutElement(name, value);

				//set cookie
				if (value.Equals("")) {
					currentSettings.RemoveElement(name);
					ClearCookie(hName);
				}
				else {
					currentSettings.PutElement(name, value);
					SetCookie(hName, HttpHeaderCoder.HeaderEncode(value));
				}
				//add old names to old names list
				XPArrayList oldNames = (XPArrayList)mapTable.GetElement(name);
				if (oldNames != null) {
					for (int i=0; i<oldNames.GetSize(); i++) {
						string oldName = (string)oldNames.GetElement(i);
						if (!oldNamesList.Contains(oldName) && !oldName.Equals(hName)) {
							// An older spelling of the same name is expired so the browser does
							// not keep two cookies for one setting.
							ClearCookie(oldName);
							oldNamesList.Add(oldName);
							AddToHeaderList(headerList, oldName);
						}
					}
				}
				AddToHeaderList(headerList, hName);
			} //while
			
			// AddGadgetSettings passes "" here. Gadget-user cookies are therefore sent without any
			// list header; ReadHeaders treats every leftover cookie as a gadget setting.
			if (headerList.GetLength()>0 && cspPrefName != null && !cspPrefName.Equals(""))
				response.AddHeader(cspPrefName, headerList.Substring(0));
		}

		/// <summary>
		/// This method sets the specified gadget-realm preference for gadgets that may run in this context.
		/// Gadget-realm preferences are only shared between gadgets and users in a single realm.
		/// </summary>
		public virtual void SetAdminSetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddAdminSettings(prefs);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddAdminSettings(XPHashtable properties) {
			if (newAdminProperties == null)
				newAdminProperties = new XPHashtable();

			// isCSP1_1 is fixed in the constructor. CSP 1.1 and later gateways take admin settings
			// in a set-header; older ones take cookies listed in the read header name.
			if (isCSP1_1) {
				SetHeaderSettings(properties, newAdminProperties, adminSettings, mapAdminTable, oldAdminNamesList, CSP_Set_Global_Gadget_Pref);
			} else {
				SetCookieBasedSettings(properties, newAdminProperties, adminSettings, mapAdminTable, oldAdminNamesList, CSP_Global_Gadget_Pref);
			}
		}

		/// <summary>
		/// This method sets the specified gadget-realm-user preference for gadgets that may run in this context.
		/// </summary>
		public virtual void SetCommunityGadgetSetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddCommunityGadgetSettings(prefs);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddCommunityGadgetSettings(XPHashtable properties) {
			if (newCommunityGadgetProperties == null)
				newCommunityGadgetProperties = new XPHashtable();

			// Same protocol split as AddAdminSettings, for gadget-realm settings.
			if (isCSP1_1) {
				SetHeaderSettings(properties, newCommunityGadgetProperties, communityGadgetSettings, mapCommunityGadgetTable, oldCommunityGadgetNamesList, CSP_Set_Gadget_Realm_Pref);
			} else {
				SetCookieBasedSettings(properties, newCommunityGadgetProperties, communityGadgetSettings, mapCommunityGadgetTable, oldCommunityGadgetNamesList, CSP_Gadget_Realm_Pref);
			}
		}

		/// <summary>
		/// This method sets the specified community preference for gadgets that may run in this context.
		/// Community preferences may only be set when the user is in a community, and they are shared between gadgets running within the community.
		/// </summary>
		public virtual void SetCommunitySetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddCommunitySettings(prefs);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddCommunitySettings(XPHashtable properties) {
			if (newCommunityProperties == null)
				newCommunityProperties = new XPHashtable();

			// Community settings are always sent as a header, whatever the protocol version.
			SetHeaderSettings(properties, newCommunityProperties, communitySettings, mapCommunityTable, oldCommunityNamesList, CSP_Set_Realm_Pref);
		}

		/// <summary>
		/// This method sets the specified gadget-realm-user preference for gadgets that may run in this context.
		/// </summary>
		public virtual void SetGadgetSetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddGadgetSettings(prefs);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddGadgetSettings(XPHashtable properties) {
			if (newGadgetProperties == null)
				newGadgetProperties = new XPHashtable();

			// Below CSP 1.1 gadget settings become cookies with no list header; see
			// SetCookieBasedSettings.
			if (isCSP1_1) {
				SetHeaderSettings(properties, newGadgetProperties, gadgetSettings, mapGadgetTable, oldGadgetNamesList, CSP_Set_Gadget_Realm_User_Pref);		
			} else {
				SetCookieBasedSettings(properties, newGadgetProperties, gadgetSettings, mapGadgetTable, oldGadgetNamesList, "");
			}
		}

		/// <summary>
		/// This method sets the specified user preference for gadgets that may run in this context.
		/// User preferences are a user's personal preferences that are not related to any particular gadget.
		/// </summary>
		public virtual void SetUserSetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddUserSettings(prefs);
		}

		/// <summary>
		/// This method sets the specified request preference for gadgets that may run in this context.
		/// Request preferences are per-user settings and are only available for the duration of the current request.
		/// </summary>
		public virtual void SetSessionSetting(string name, string value) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, value);
			AddSessionSettings(prefs);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddSessionSettings(XPHashtable properties) {
			// Session settings exist only from CSP 1.3. This also throws XPNotGatewayedException
			// when the request was not gatewayed, because GetCSPVersion is called first.
			if (!IsCSPVersionAtLeast(1.3)) {
				throw new XPProtocolNotSupportedException("Session settings require CSP 1.3");
			}
			
			if (newSessionProperties == null)
				newSessionProperties = new XPHashtable();

			SetHeaderSettings(properties, newSessionProperties, sessionSettings, mapSessionTable, oldSessionNamesList, CSP_SET_SESSION_PREF);
		}

		/// <summary>
		/// This method takes a list of name/value pairs (with equals signs separating names from values) and updates the specified preferences. If a preference in the list does not exist, it is created.
		/// </summary>
		public virtual void AddUserSettings(XPHashtable properties) {
			if (newUserProperties == null)
				newUserProperties = new XPHashtable();

			SetHeaderSettings(properties, newUserProperties, userSettings, mapUserTable, oldUserNamesList, CSP_Set_User_Pref);
		}

		/// <summary>
		/// This method returns whether the settings access for the requested settings type.
		/// </summary>
		public virtual bool CanSet(string settingType) {
			if (!IsGatewayedRequest())
				throw new XPNotGatewayedException("Request not gatewayed.");
			
			string index="";
			// SESSION is always allowed and never checks CSP-Can-Set. The other types map to the
			// keys the gateway lists in that header.
			if (XPStringUtility.EqualsIgnoreCase(settingType, "SESSION")) {
				return true;
			} else if (XPStringUtility.EqualsIgnoreCase(settingType, "PORTLET")) {
				index = "Gadget-User";
			} else if (XPStringUtility.EqualsIgnoreCase(settingType, "USER")) {
				index = "User";
			} else if (XPStringUtility.EqualsIgnoreCase(settingType, "ADMIN")) {
				index = "Global-Gadget";
			} else if (XPStringUtility.EqualsIgnoreCase(settingType, "COMMUNITY")) {
				index = "Realm";
			} else if (XPStringUtility.EqualsIgnoreCase(settingType, "COMMUNITYPORTLET")) {
				index = "Gadget-Realm";
			}
			// An unrecognised type leaves index as "", so the result depends only on whether the
			// header held an empty-named entry.
			return permissionSettings.ContainsKey(index);
		}

		/// <summary>
		/// This method returns the specified gadget-realm preference.
		/// Gadget-realm preferences are only shared between gadgets and users in a single realm.
		/// </summary>
		public virtual string GetAdminSetting(string name) {
			return (string)adminSettings.GetElement(name);
		}

		/// <summary>
		/// This method returns the gadget-realm preferences.
		/// Gadget-realm preferences are only shared between gadgets and users in a single realm.
		/// </summary>
		public virtual XPHashtable GetAdminSettings() {
			return adminSettings;
		}

		/// <summary>
		/// This method returns the session preferences.
		/// Request preferences are per-user settings and are only available for the duration of the current request.
		/// </summary>
		public virtual XPHashtable GetSessionSettings() {
			return sessionSettings;
		}

		/// <summary>
		/// This method returns the specified gadget-realm-user preference.
		/// </summary>
		public virtual string GetCommunityGadgetSetting(string name) {
			return (string)communityGadgetSettings.GetElement(name);
		}

		/// <summary>
		/// This method returns all gadget-realm-user preferences.
		/// </summary>
		public virtual XPHashtable GetCommunityGadgetSettings() {
			return communityGadgetSettings;
		}

		/// <summary>
		/// This method returns the specified community preference.
		/// Community preferences may only be set when the user is in a community, and they are shared between gadgets running within the community.
		/// </summary>
		public virtual string GetCommunitySetting(string name) {
			return (string)communitySettings.GetElement(name);
		}

		/// <summary>
		/// This method returns the community preferences.
		/// Community preference may only be set when the user is in a community and are shared between gadgets running within the community.
		/// </summary>
		public virtual XPHashtable GetCommunitySettings() {
			return communitySettings;
		}

		/// <summary>
		/// This method returns the version of the gateway protocol used by the gateway that made the request.
		/// </summary>
		/// <remarks>
        /// If the request was not gatewayed , the RuntimeException XPNotGatewayedException is thrown. 
		/// If the gateway does not send the "CSP-Protocol-Version" header in its request, this method returns "1.0".
		/// </remarks>
		public virtual string GetCSPVersion() {
			if (!IsGatewayedRequest())
				throw new XPNotGatewayedException("Request not gatewayed.");

			string v = request.GetHeader(CSP_Protocol_Version);
			// A missing header means the gateway speaks version 1.0. The value is trimmed but may
			// still be a list such as "1.3,1.5"; IsCSPVersionAtLeast keeps only the first entry.
			string version = v!=null ? XPStringUtility.Trim(v) : "1.0";
			return version;
		}

		/// <summary>
		/// This method returns the mode the gadget that made the request is running in. This method returns one of the ints 0, 1, or 2.
		/// </summary>
        /// The Content Mode setting is a Gateway Specific configuration setting that sets which mode the gadget should create
		/// its output in.
		/// <remarks>
        /// If the request was not gatewayed, the RuntimeException XPNotGatewayedException is thrown. 
		/// </remarks>
		public virtual int GetGadgetMode() {
			if (!IsGatewayedRequest())
				throw new XPNotGatewayedException("Request not gatewayed.");
			
			// -1 means the mode is missing or not a number. Only the part before the first comma
			// is parsed, so "2,1" gives 2.
			string m = (string)gatewaySpecificConfig.GetElement("PT-Content-Mode");
			if (m == null) return -1;
			try {
				m = getFirstOfDouble(m);
				int mode = XPConvert.ToInteger(m);
				return mode;
			} catch (XPFormatException e) {
				return -1;
			}
		}

		/// <summary>
		/// This method returns the specified gadget-realm-user preference.
		/// </summary>
		public virtual string GetGadgetSetting(string name) {
			return (string)gadgetSettings.GetElement(name);
		}
		
		/// <summary>
		/// This method returns the specified session preference.
		/// </summary>
		public virtual string GetSessionSetting(string name) {
			return (string)sessionSettings.GetElement(name);
		}
		
		/// <summary>
		/// This method returns all gadget-realm-user preferences.
		/// </summary>
		public virtual XPHashtable GetGadgetSettings() {
			return gadgetSettings;
		}

		/// <summary>
		/// This method returns the specified gateway specific configuration setting.
		/// </summary>
		/// <remarks>
		/// If the request was not gatewayed , the RuntimeException XPNotGatewayedException is thrown. 
		/// </remarks>
		public virtual string GetGatewaySpecificConfig(string name) {
			if (!IsGatewayedRequest())
				throw new XPNotGatewayedException("Request not gatewayed.");

			return (string)gatewaySpecificConfig.GetElement(name);
		}

		/// <summary>
		/// This method returns all gateway specific configuration settings.
		/// </summary>
		/// <remarks>
		/// If the request was not gatewayed , the RuntimeException XPNotGatewayedException is thrown. 
		/// </remarks>
		public virtual XPHashtable GetGatewaySpecificConfig() {
			if (!IsGatewayedRequest())
				throw new XPNotGatewayedException("Request not gatewayed.");

			return gatewaySpecificConfig;
		}

		/// <summary>
		/// This method returns the gateway type of the gateway that made the request.
		/// </summary>
		public virtual string GetGatewayType() {
			return request.GetHeader(CSP_Gateway_Type);
		}

		/// <summary>
		/// This method returns the locale of the user who made the request.
		/// </summary>
		public virtual XPLocale GetRequestLocale() {
			XPLocale l = XPLocale.GetDefault();
			string acceptLang = request.GetHeader("Accept-Language");
			// A header must be longer than 4 characters to be read. Only its first five characters
			// are used: "en-us,fr;q=0.5" gives language "en" and country "us". Shorter values fall
			// back to the default locale.
			if (acceptLang!=null && acceptLang.Length>4) {
				string language = XPStringUtility.Substring(acceptLang,0,2);
				string country = XPStringUtility.Substring(acceptLang, 3, 5);
				l = new XPLocale(language, country);
			}
			return l;
		}

		/// <summary>
		/// This method returns the time zone of the user who made the request.
		/// </summary>
		/// <remarks>
		/// This method reads in the time zone setting from the gateway specific configuration. If that setting is not present, the current time zone is used.
		/// </remarks>

		public virtual XPTimeZone GetTimeZone() {
			//converts PTness specific timezone code to Olson database code
			string timezonename = GetGatewaySpecificConfig("PT-Time-Zone");
			// A missing or empty value falls back to the server's current time zone.
			if (timezonename == null || timezonename.Equals("")) {
				return XPTimeZone.GetCurrentTimeZone();
			}
			try {
				// A numeric value is a gateway zone code mapped through timeZoneIDtoName; a code
				// outside 0..73 falls back to the current zone. A value that is not a number skips
				// the mapping and is passed on unchanged as a zone name.
				int rootIndex                           = XPConvert.ToInteger(timezonename);
				timezonename = timeZoneIDtoName(rootIndex);
				if (timezonename == null){
					return XPTimeZone.GetCurrentTimeZone();				
				}
			}
			catch(XPFormatException e) {
				//do nothing
			}
			
			return XPTimeZone.GetTimeZone(timezonename);
		}
		
		/// <summary>
		/// Maps gateway zone codes 0..73 to zone database names. Codes 0 and 1 share a zone; any
		/// other code returns null.
		/// </summary>
		private string timeZoneIDtoName(int timeZoneID){
			string timezonename = null;	
			switch (timeZoneID) {
				case 0:	timezonename = "Pacific/Apia"; break;
				case 1:	timezonename = "Pacific/Apia"; break;
				case 2:	timezonename = "Pacific/Honolulu"; break;
				case 3:	timezonename = "America/Anchorage"; break;
				case 4:	timezonename = "America/Los_Angeles"; break;
				case 5:	timezonename = "America/Denver";break;
				case 6:	timezonename = "America/Phoenix"; break;
				case 7:	timezonename = "America/Regina"; break;
				case 8:	timezonename = "America/Guatemala"; break;
				case 9:	timezonename = "America/Chicago"; break;
				case 10:	timezonename = "America/Mexico_City"; break;
				case 11:	timezonename = "America/New_York"; break;
				case 12:	timezonename = "America/Lima"; break;
				case 13:	timezonename = "America/Indianapolis"; break;
				case 14:	timezonename = "America/Halifax"; break;
				case 15:	timezonename = "America/Santiago"; break;
				case 16:	timezonename = "America/Caracas"; break;
				case 17:	timezonename = "America/St_Johns"; break;
				case 18:	timezonename = "America/Sao_Paulo"; break;
				case 19:	timezonename = "America/Godthab"; break;
				case 20:	timezonename = "America/Buenos_Aires"; break;
				case 21:	timezonename = "Atlantic/South_Georgia"; break;
				case 22:	timezonename = "Atlantic/Azores"; break;
				case 23:	timezonename = "Atlantic/Cape_Verde"; break;
				case 24:	timezonename = "Europe/London"; break;
				case 25:	timezonename = "Europe/Casablanca"; break;
				case 26:	timezonename = "Europe/Belgrade"; break;
				case 27:	timezonename = "Europe/Warsaw"; break;
				case 28:	timezonename = "Europe/Paris"; break;
				case 29:	timezonename = "Africa/Algiers"; break;
				case 30:	timezonename = "Europe/Berlin"; break;
				case 31:	timezonename = "Europe/Bucharest"; break;
				case 32:	timezonename = "Africa/Cairo"; break;
				case 33:	timezonename = "Europe/Helsinki"; break;
				case 34:	timezonename = "Europe/Minsk"; break;
				case 35:	timezonename = "Asia/Jerusalem"; break;
				case 36:	timezonename = "Africa/Harare"; break;
				case 37:	timezonename = "Asia/Kuwait"; break;
				case 38:	timezonename = "Asia/Baghdad"; break;
				case 39:	timezonename = "Africa/Nairobi"; break;
				case 40:	timezonename = "Europe/Moscow"; break;
				case 41:	timezonename = "Asia/Tehran"; break;
				case 42:	timezonename = "Asia/Muscat"; break;
				case 43:	timezonename = "Asia/Tbilisi"; break;
				case 44:	timezonename = "Asia/Kabul"; break;
				case 45:	timezonename = "Asia/Yekaterinburg"; break;
				case 46:	timezonename = "Asia/Karachi"; break;
				case 47:	timezonename = "Asia/Calcutta"; break;
				case 48:	timezonename = "Asia/Katmandu"; break;
				case 49:	timezonename = "Asia/Dhaka"; break;
				case 50:	timezonename = "Asia/Almaty"; break;
				case 51:	timezonename = "Indian/Cocos"; break;
				case 52:	timezonename = "Asia/Rangoon"; break;
				case 53:	timezonename = "Asia/Krasnoyarsk"; break;
				case 54:	timezonename = "Asia/Bangkok"; break;
				case 55:	timezonename = "Asia/Hong_Kong"; break;
				case 56:	timezonename = "Asia/Irkutsk"; break;
				case 57:	timezonename = "Asia/Singapore"; break;
				case 58:	timezonename = "Asia/Taipei"; break;
				case 59:	timezonename = "Australia/Perth"; break;
				case 60:	timezonename = "Asia/Seoul"; break;
				case 61:	timezonename = "Asia/Tokyo"; break;
				case 62:	timezonename = "Asia/Yakutsk"; break;
				case 63:	timezonename = "Australia/Darwin"; break;
				case 64:	timezonename = "Australia/Adelaide"; break;
				case 65:	timezonename = "Australia/Sydney"; break;
				case 66:	timezonename = "Australia/Brisbane"; break;
				case 67:	timezonename = "Australia/Hobart"; break;
				case 68:	timezonename = "Asia/Vladivostok"; break;
				case 69:	timezonename = "Pacific/Guam"; break;
				case 70:	timezonename = "Asia/Magadan"; break;
				case 71:	timezonename = "Pacific/Fiji"; break;
				case 72:	timezonename = "Pacific/Auckland"; break;
				case 73:	timezonename = "Pacific/Tongatapu"; break;
			}	
			return timezonename;		
		}

		/// <summary>
		/// This method returns the specified user information preference. 
		/// User information preferences are settings set by the gateway that are not directly related to the current user or settings for the current request.
		/// </summary>
		public virtual string GetUserInfoSetting(string name) {
			return (string)userInfoSettings.GetElement(name);
		}

		/// <summary>
		/// This method returns all user information preferences.
		/// User information preferences are settings set by the gateway that are not directly related to the current user or settings for the current request.
		/// </summary>
		public virtual XPHashtable GetUserInfoSettings() {
			return userInfoSettings;
		}

		/// <summary>
		/// This method returns the user interface in which the gadget is running. If the gadget is running in a portal, this method will return "Portal".
		/// </summary>
		public virtual string GetUserInterface() {
			string ui = (string)gatewaySpecificConfig.GetElement("PT-UI-Type");
			return ui==null?"":ui;
		}

		/// <summary>
		/// This method returns the specified user preference.
		/// User preferences are a user's personal preferences that are not related to any particular gadget.
		/// </summary>
		public virtual string GetUserSetting(string name) {
			return (string)userSettings.GetElement(name);
		}

		/// <summary>
		/// This method returns the user preferences.
		/// User preferences are a user's personal preferences that are not related to any particular gadget.
		/// </summary>
		public virtual XPHashtable GetUserSettings() {
			return userSettings;
		}

		/// <summary>
		/// This method returns true if the request for the gadget was gatewayed, false otherwise.
		/// </summary>
		public virtual bool IsGatewayedRequest() {
			// Only the presence of the gateway-type header decides this; its value is not checked.
			string gatewayType = request.GetHeader(CSP_Gateway_Type);
			return gatewayType != null;
		}

		/// <summary>
		/// This method returns true if the user is in a community, false otherwise.
		/// </summary>
		public virtual bool IsInCommunity() {
			// A missing ID or the ID 0 means no community. A value that is not a number is not
			// caught here.
			string communityId = GetGatewaySpecificConfig("PT-Community-ID");
			if (communityId == null) return false;
			int i = XPConvert.ToInteger(communityId);
			return i != 0;
		}

		/// <summary>
		/// This method returns true if the CSP version is at least the passed value, false otherwise.
		/// </summary>
		public virtual bool IsCSPVersionAtLeast(double version) {
			// "1.3,1.5" is cut to "1.3" before parsing. Parsing uses en-us so the decimal point is
			// always '.', whatever the server locale.
			string vs = GetCSPVersion();
			vs = getFirstOfDouble(vs);
			// Throws XPNotGatewayedException through GetCSPVersion when the request was not
			// gatewayed.
			double v = XPDouble.ParseDouble(vs, new XPLocale("en-us")); // parse as English so we always get a "." regardless of locality
			return v >= version;
		}

		/// <summary>
		/// This method removes the named setting.
		/// </summary>
		/// <remarks>
		/// Removing a preference is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new preference is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveAdminSetting(string name) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddAdminSettings(prefs);
		}

		/// <summary>
		/// This method removes the named community-gadget-user setting.
		/// </summary>
		/// <remarks>
		/// Removing a preference is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new preference is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveCommunityGadgetSetting(string name) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddCommunityGadgetSettings(prefs);
		}

		/// <summary>
		/// This method removes the named community setting.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveCommunitySetting(string name) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddCommunitySettings(prefs);
		}

		/// <summary>
		/// This method removes the named gadget-realm-user setting.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveGadgetSetting(string name) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddGadgetSettings(prefs);
		}

		/// <summary>
		/// This method removes the named session setting.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveSessionSetting(string name) {
			if (!IsCSPVersionAtLeast(1.3)) {
				throw new XPProtocolNotSupportedException("Session settings require CSP 1.3");
			}

			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddSessionSettings(prefs);
		}

		/// <summary>
		/// This method removes the named user setting.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveUserSetting(string name) {
			XPHashtable prefs = new XPHashtable();
			prefs.PutElement(name, "");
			AddUserSettings(prefs);
		}

		/// <summary>
		/// This method tells dalrilia-gadgets to display the remote component if it is running in a non-Dalrilia container.
		/// </summary>
		/// <remarks>
		/// Use this method to enable dalrilia-gadgets (like community voting and workforce) to function in non-Dalrilia containers like Genesys.
		/// For other non-Dalrilia containers, where the gadget designer wants to control the hosted display mode themselves, the gadget can write out a custom prefence called "PTRemoteXPGadget_IsDisplayMode" (the name is case sensitive) that can be either "true" or "false".
		/// </remarks>
		public virtual void SetHostedDisplayMode() {
			// Only adds a response header; no local state changes.
			response.AddHeader(CSP_Display_Mode, "Hosted");
		}

		#region query string
		/// <summary>
		/// Splits the query string on '&amp;' and keeps only pairs that contain '='. A later
		/// duplicate name overwrites an earlier one. Names are decoded with HttpHeaderCoder; no URL
		/// decoding is done here.
		/// </summary>
		private void ReadQueryString() {
			string qs = request.GetQueryString();
			if (qs!=null){

				XPStringTokenizer tok = new XPStringTokenizer( qs, "&" );
				while(tok.HasMoreElements()) {
					string s = tok.GetNextToken();
					if (XPStringUtility.IndexOf(s, '=')!=-1) {
						XPStringBuilder sbName = new XPStringBuilder(), sbValue = new XPStringBuilder();
						ParseNameValuePair(s, sbName, sbValue, mapQueryString);
						queryString.PutElement(sbName.Substring(0), sbValue.Substring(0));
					}
				}
			}
		}

		public virtual XPHashtable GetQueryString() { return queryString; }
		#endregion

		#region header reader
		/// <summary>
		/// The order matters. Admin and gadget-realm names must be known before the cookie loop,
		/// which skips them; anything left becomes a gadget setting. Values already read from the
		/// gadget-realm-user header win over cookie values.
		/// </summary>
		private void ReadHeaders() {
			//GADGET REALM USER PREFS
			string lpref = request.GetHeader(CSP_Gadget_Realm_User_Pref);
			LoadHeaderString(lpref, gadgetSettings, mapGadgetTable);
			
			//GLOBAL GADGET PREFS
			XPStringTokenizer tok;
			lpref = request.GetHeader(CSP_Global_Gadget_Pref);
			if (lpref!=null) {
				tok = new XPStringTokenizer(lpref, ",");
				while(tok.HasMoreElements()) {
					string s = tok.GetNextToken();
					if (XPStringUtility.IndexOf(s, '=')!=-1) {
						XPStringBuilder sbName = new XPStringBuilder(), sbValue = new XPStringBuilder();
						ParseNameValuePair(s, sbName, sbValue, mapAdminTable);
						adminSettings.PutElement(sbName.Substring(0), sbValue.Substring(0));
					} else { //need to add cookies - realm prefs are given at same time
						string hName = HttpHeaderCoder.HeaderDecode(s);
						string key = hName;
						// Keeps the raw spelling so a later write can blank or expire it.
						XPArrayList oldKeys = (XPArrayList)mapAdminTable.GetElement(key);
						if (oldKeys == null) {
							oldKeys = new XPArrayList();
							oldKeys.Add(s);
							mapAdminTable.PutElement(key, oldKeys);
						} else {
							oldKeys.Add(s);
						}
						// A value given inline with '=' takes priority over the cookie of the same
						// name.
						if (adminSettings.GetElement(key) == null)
							//key is a cookiename user is not interested in, value might actually be important later
							adminSettings.PutElement(key, GetCookieValue(hName));
					}
				}
			}
			
			//REALM GADGET PREFS
			lpref = request.GetHeader(CSP_Gadget_Realm_Pref);
			if (lpref!=null) {
				tok = new XPStringTokenizer(lpref, ",");
				while(tok.HasMoreElements()) {
					string s = tok.GetNextToken();
					if (XPStringUtility.IndexOf(s, '=')!=-1) {
						XPStringBuilder sbName = new XPStringBuilder(), sbValue = new XPStringBuilder();
						ParseNameValuePair(s, sbName, sbValue, mapCommunityGadgetTable);
						communityGadgetSettings.PutElement(sbName.Substring(0), sbValue.Substring(0));
					} else { //need to add cookies - realm prefs are given at same time
						string hName = HttpHeaderCoder.HeaderDecode(s);
						string key = hName;
						XPArrayList oldKeys = (XPArrayList)mapCommunityGadgetTable.GetElement(key);
						if (oldKeys == null) {
							oldKeys = new XPArrayList();
							oldKeys.Add(s);
							mapCommunityGadgetTable.PutElement(key, oldKeys);
						} else {
							oldKeys.Add(s);
						}
						if (communityGadgetSettings.GetElement(key) == null)
							//key is a cookiename user is not interested in, value might actually be important later
							communityGadgetSettings.PutElement(key, GetCookieValue(hName));
					}
				}
			}
			
			//remaining cookies are actually GADGET USER PREFS
			XPCookie[] cookies = request.GetCookies();
			if (cookies!=null) {
				for(int i=0; i<cookies.Length; i++) {
					string hName = HttpHeaderCoder.HeaderDecode(cookies[i].GetName());
					// Session cookies of the host server are not settings, so ASP.NET_SessionId
					// and JSESSIONID are excluded.
					if (!adminSettings.ContainsKey(hName) && 
						!communityGadgetSettings.ContainsKey(hName) &&
						!hName.Equals("ASP.NET_SessionId") &&
                        !hName.Equals("JSESSIONID")) {
						string key = hName;
						//deal with the mapping
						XPArrayList names = (XPArrayList)mapGadgetTable.GetElement(key);
						if (names == null) {
							names = new XPArrayList();
							names.Add(cookies[i].GetName());
							mapGadgetTable.PutElement(key, names);
						} else {
							names.Add(cookies[i].GetName());
						}
						// A gadget setting backed by a cookie with no readable value becomes ""
						// rather than being left out.
						if (gadgetSettings.GetElement(key) == null) {
							string cookieValue = GetCookieValue(hName);
							if (cookieValue != null)
								gadgetSettings.PutElement(key, cookieValue);
							else
								gadgetSettings.PutElement(key, "");
						}
					}
				}
			}

			//read headers - straight reading
			//USER INFO PREFS
			lpref = request.GetHeader(CSP_User_Info);			
			// User info, gateway config and can-set entries are never written back, so their name
			// maps are discarded.
			LoadHeaderString(lpref, userInfoSettings, new XPHashtable());
			
			//USER PREFS
			lpref = request.GetHeader(CSP_User_Pref);
			LoadHeaderString(lpref, userSettings, mapUserTable);

			//REALM PREFS
			lpref = request.GetHeader(CSP_Realm_Pref);
			LoadHeaderString(lpref, communitySettings, mapCommunityTable);
			
			//GATEWAY-SPECIFIC-CONFIG
			lpref = request.GetHeader(CSP_Gateway_Specific_Config);
			LoadHeaderString(lpref, gatewaySpecificConfig, new XPHashtable());

			//CAN-SET
			lpref = request.GetHeader(CSP_Can_Set);
			LoadHeaderString(lpref, permissionSettings, new XPHashtable());

			//SESSION PREFS
			lpref = request.GetHeader(CSP_GET_SESSION_PREF);
			LoadHeaderString(lpref, sessionSettings, mapSessionTable);
		} //readHeaders

		/// <summary>
		/// Comma-separated pairs. A token without '=' is stored with an empty value. A later
		/// duplicate name overwrites an earlier one.
		/// </summary>
		private void LoadHeaderString(string preferences, XPHashtable nameValueMap, XPHashtable nameMap) {
			if (preferences==null || nameValueMap==null)
				return;
			XPStringBuilder sbName, sbValue;
			XPStringTokenizer tok = new XPStringTokenizer(preferences, ",");
			while (tok.HasMoreElements()) {
				sbName = new XPStringBuilder();
				sbValue = new XPStringBuilder();
				ParseNameValuePair(tok.GetNextToken(), sbName, sbValue, nameMap);
				nameValueMap.PutElement(sbName.Substring(0), sbValue.Substring(0));
			}
		}

		/// <summary>
		/// Splits at the first '=' only, so values may contain '='. The raw (still encoded) name is
		/// recorded in nameMap under the decoded name. The value then loses a trailing ';', a
		/// trailing quote and a leading quote, in that order, has \" turned into ", and is decoded.
		/// Example: the token  a="x\"y";  gives name "a" and the decoded form of x"y.
		/// </summary>
		private void ParseNameValuePair(string sPair, XPStringBuilder sName, XPStringBuilder sValue, XPHashtable nameMap) {
			sPair = XPStringUtility.Trim(sPair);
			//break pref into name/value pair
			int eql = XPStringUtility.IndexOf(sPair, '='); //first equals sign
			// A bare token becomes a name with no value, and it is not recorded in nameMap.
			if (eql == -1) {
				sName.Append(sPair);
			} else {
				string hName = XPStringUtility.Substring(sPair, 0, eql);
				string name = HttpHeaderCoder.HeaderDecode(hName);
				sName.Append(name);
				XPArrayList oldValues = (XPArrayList)nameMap.GetElement(name);
				if (oldValues == null) {
					oldValues = new XPArrayList();
					oldValues.Add(hName);
					nameMap.PutElement(name, oldValues);
				} else {
					oldValues.Add(hName);
				}
				//trim off value, remove ending ";, remove staring " if any,
				string value = "";
				// "name=" leaves the value as "", which callers read as removal.
				if (eql+1 < sPair.Length)
					value = XPStringUtility.Substring(sPair, eql+1);
				XPStringBuilder sbValue = new XPStringBuilder();
				sbValue.Append(value);
				int vLen = sbValue.GetLength();

				if (vLen>0) {
					if (sbValue.CharAt(vLen-1) == ';') {
						sbValue.RemoveCharAt(vLen-1);
						vLen = sbValue.GetLength();
					}
					if (vLen>0 && sbValue.CharAt(vLen-1) == '"' ) {
						sbValue.RemoveCharAt(vLen-1);
						vLen = sbValue.GetLength();
					}
					if (vLen>0 && sbValue.CharAt(0) == '"' ) {
						sbValue.RemoveCharAt(0);
						vLen = sbValue.GetLength();
					}
					for (int i=0; i<vLen-2; i++)
						if (sbValue.CharAt(i)=='\\' && sbValue.CharAt(i+1)=='"') {
							sbValue.Replace(i, i+2, "\"");
							vLen=sbValue.GetLength();
						}
 					value = HttpHeaderCoder.HeaderDecode(sbValue.Substring(0));
				}
				sValue.Append(value);
			}
		}
 
		/// <summary>
		/// Joins entries with commas, the separator the readers split on.
		/// </summary>
		private void AddToHeaderList(XPStringBuilder sbHeader, string sNewValue) {
			if (sbHeader.GetLength() >0)
				sbHeader.Append(",").Append(sNewValue);
			else
				sbHeader.Append(sNewValue);
		}

		/// <summary>
		/// Each name in the batch is written as encoded name=encoded value, with null treated as
		/// "". Each older spelling that is not being rewritten is then added as "name=", which
		/// tells the gateway to drop it. No header is sent when the list is empty.
		/// </summary>
		private void BuildSettingsHeader(XPHashtable newProperties, XPHashtable currentProperties, string headerName, XPArrayList oldNamesList) {
			XPArrayList names = new XPArrayList();
			XPStringBuilder headerList = new XPStringBuilder();
			IXPEnumerator settingNames = newProperties.GetKeys();
			string name, value, hName;
			string hValue;
			while (settingNames.MoveNext()) {
				name = (string)settingNames.GetCurrent();
				value = (string)newProperties.GetElement(name);
				// Null is treated like "", so a null value removes the setting here.
				if (value == null)
					value = "";
				if (value.Equals(""))
					currentProperties.RemoveElement(name);
				else
					currentProperties.PutElement(name, value);
				
				hName = HttpHeaderCoder.HeaderEncode(name);
                hValue = HttpHeaderCoder.HeaderEncode(value);
				//remove old value of name
				names.Add(hName);
				// add new value
				AddToHeaderList(headerList, hName + "=" + hValue);
			}

			//add old names
			IXPEnumerator it = oldNamesList.GetEnumerator();
			while (it.MoveNext()) {
				string oldName = (string)it.GetCurrent();
				//check if updating
				if (!names.Contains(oldName)) {
					//page no longer uses the name
					AddToHeaderList(headerList, oldName + "=");
				}
			}

			//set gadget specific header
			if (headerList.GetLength() > 0)
				response.AddHeader(headerName, headerList.Substring(0));
		}

		#endregion

		#region cookie support
		/// <summary>
		/// Sets the Path attribute to use with cookies sent by the gadget. By default, the path is set to the gadget virtual directory. 
		/// This method should only be used when upgrading a gadget that has been deployed on the <code>/dalrilia</code> path.
		/// </summary>
		public virtual void SetCookiePath(string path) {
			// A null or empty path means no Path attribute is set on cookies.
			cookiePath = path;
		}
		
		/// <summary>
		/// Returns the Path attribute currently in effect for cookies sent by the gadget.
		/// </summary>
		public virtual string GetCookiePath() { return cookiePath; }
		
		/// <summary>
		/// Compares decoded cookie names, so encoded and plain spellings of the same name match.
		/// </summary>
		private XPCookie GetCookie(string name) {
			XPCookie[] cookies = request.GetCookies();
			if (cookies!=null) {
				for (int i=0; i<cookies.Length; i++)
					if (HttpHeaderCoder.HeaderDecode(cookies[i].GetName()).Equals(name))
						return cookies[i];
			}
			return null;
		}
		
		/// <summary>
		/// Returns null when no cookie matches. A cookie that exists but has no value gives "".
		/// </summary>
		private string GetCookieValue(string name) {
			XPCookie cookie = GetCookie(name);
			string value;
			
			if (cookie != null) {
				value = cookie.GetValue();
				return value == null ? "" : HttpHeaderCoder.HeaderDecode(value);
			}

			// try url encoded lookup
			string encodedName = null;
			try {
				encodedName = XPHttpUtility.UrlEncode(name, "UTF-8");
			} catch (System.Exception e) {
				return null;
			}

			cookie = GetCookie(encodedName);
			if (cookie == null)
				return null;
			
			value = cookie.GetValue();
			return value == null ? "" : HttpHeaderCoder.HeaderDecode(value);
		}
		
		private void SetCookie(string name, string value) {
			//by default a gadget cookie will last around 10 years
			XPCookie cookie = new XPCookie(name, value);
			if(cookiePath != null && !cookiePath.Equals(""))
				cookie.SetPath(cookiePath);
			// 315360000 seconds is 10 × 365 × 86400, about ten years.
			cookie.SetExpires(315360000);
			
			response.AddCookie(cookie);
		}
		
		private void ClearCookie(string name) {
			XPCookie cookie = new XPCookie(name, "");
			if(cookiePath != null && !cookiePath.Equals(""))
				cookie.SetPath(cookiePath);
			// An expiry of 0 asks the browser to drop the cookie. The path must match the path
			// used when the cookie was set.
			cookie.SetExpires(0);
			response.AddCookie(cookie);
		}
		#endregion

		#region deprecated methods dealing with gadget settings
		/// <summary>
		/// This method removes all gadget-realm-user setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveGadgetSettings() {
			// The keys are copied first because each removal changes gadgetSettings while it is
			// being walked.
			IXPList keys = GetKeys(gadgetSettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveGadgetSetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// This method removes all user setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveUserSettings() {
			IXPList keys = GetKeys(userSettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveUserSetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// This method removes all community-gadget-user setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveCommunityGadgetSettings() {
			IXPList keys = GetKeys(communityGadgetSettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveCommunityGadgetSetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// This method removes all community setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveCommunitySettings() {
			IXPList keys = GetKeys(communitySettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveCommunitySetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// This method removes all gadget-realm setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveAdminSettings() {
			IXPList keys = GetKeys(adminSettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveAdminSetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// This method removes all session setsettings.
		/// </summary>
		/// <remarks>
		/// Removing a setting is equivalent to first setting the name-value pair to an empty string, since the name-value pair that is created when a new setting is removed from the gateway is "name=" where "" represents an empty string.
		/// </remarks>
		public virtual void RemoveSessionSettings() {
			// Checked here as well so that nothing is removed when the version is too low.
			if (!IsCSPVersionAtLeast(1.3)) {
				throw new XPProtocolNotSupportedException("Session settings require CSP 1.3");
			}

			IXPList keys = GetKeys(sessionSettings);
			for (int i=0; i<keys.GetSize(); i++)
				RemoveSessionSetting((string)keys.GetElement(i));
		}

		/// <summary>
		/// Returns a snapshot of the keys, so callers can change the table while looping over the
		/// list.
		/// </summary>
		private static IXPList GetKeys(XPHashtable settings) {
			IXPEnumerator e = settings.GetKeys();
			XPArrayList keys = new XPArrayList();
			while (e.MoveNext())
				keys.Add(e.GetCurrent());
			return keys;
		}
		#endregion		
		#region imports from dalrilia.remote.xp.IXPEnvironment
		/// <summary>
		/// @see dalrilia.remote.xp.IXPEnvironment#getProtocolVersion()
		/// </summary>
		public virtual string getProtocolVersion() {
			return GetCSPVersion();
		}
		
		public virtual XPEnvironmentType getType() {
			string type = GetGatewayType();
			// A request with no gateway-type header is reported as the "NotGatewayed" type.
			if (type == null) type = "NotGatewayed";
			XPEnvironmentType result = XPEnvironmentType.parse(type);
			return result;
		}

        public virtual XPAggregationType getAggregationType()
        {
            string aggregationType = request.GetHeader(CSP_Aggregation_Mode);
            // The header may be missing; null is passed on to parse as is.
            return XPAggregationType.parse(aggregationType);
		}
		
		#endregion
    }
}
