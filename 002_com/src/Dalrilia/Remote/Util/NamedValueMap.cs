using System;
using System.Collections;
using System.Text;

using Dalrilia.Remote.Util;


namespace Dalrilia.Remote.Util
{
	#region NamedValueMap

	/// <summary>
	/// This class is a container for storage of key-value pairs.  It is used to exchange
	/// groups of data, each with a string name by which they are retrieved.
	/// This class is optimized for fast retrieval and insertion/removal.
	/// 
	/// KNOWN ISSUE:
	/// Indexing by position is not supported in the current version.
	/// 
	/// <example>Examples of Named-Value Pairs
	/// <code>
	/// Specific UserInfo (attribute can be multi-valued like "Groups")
	/// AttrName       AttrValue
	/// Groups         MN_Administrator
	/// 
	/// Specific UserPrefs (attribute can be multi-valued like "Skin" if the user can possess multiple skins)
	/// AttrName       AttrValue
	/// ChannelSkin    Denim
	/// Locale         
	/// Skin           Light
	/// 
	/// Specific DataSourceInfo
	/// Name           Value
	/// DSName1        DSValue1
	/// DSName2        DSValue2
	/// </code>
	/// </example> 
	/// </summary>

	public class NamedValueMap
	{
		//===========================================
		//	member variables
		//===========================================

		private Hashtable map;



		#region Public Methods

		//===========================================
		//	CONSTRUCTORS
		//===========================================
		/// <summary>
		/// This constructor returns an instance with no lookup value pairs
		/// </summary>
		public NamedValueMap()
		{			
			map = new Hashtable();
		}

		/// <summary>
		/// This constructor initializes a new instance containing the contents of the specified 
		/// NamedValue array.  The values in the array become sources for values in the new map.  
		/// Modifications to the new map will not affect the input array and vice versa.
		/// </summary>
		/// <param name="nvArray">The array from which to copy the data</param>
		public NamedValueMap(NamedValue[] nvArray)
		{
			map = new Hashtable();
			if (nvArray != null && nvArray.Length > 0)
				FromArray(nvArray);
		}

		//===========================================
		//	public instance methods
		//===========================================

		/// <summary>
		/// This method returns a value if it exists in this map, null otherwise.  The key
		/// is the name for the value-pair, not an index number.
		/// </summary>
		/// <param name="key">A key describing the value to be retrieved</param>
		public string Get(String key)
		{
			string retVal = null;

			// The exact key is tried first and the upper-cased key only as a fallback, so "locale"
			// finds an entry stored as "LOCALE". A null key makes the hashtable lookup throw.
			Object o = map[key];
			// Put, Remove and FromArray never upper-case, so this fallback applies only to reads.
			if (o == null)
				o = map[key.ToUpper()];

			// A multi-valued key yields only its first element, and an empty array yields null.
			if (o is String)
				retVal = (String) o;
			else if (o is String[])
			{
				String[] x = (String[]) o;
				if (x.Length > 0)
					retVal = x[0];
			}

			return retVal;
		}

		/// <summary>
		/// Removes a name-value pair from this map
		/// </summary>
		/// <param name="key">The name of the pair to be removed</param>
		public void Remove(string key)
		{
			// Unlike Get, removal uses the exact key only, with no upper-case fallback.
			map.Remove(key);
		}

		/// <summary>
		/// Removes a specific value for a given key from this map.  If the value is the only
		/// value, the pair is removed
		/// </summary>
		/// <param name="key">The name of the pair to be removed</param>
		/// <param name="value">The specific value within the pair to be removed</param>
		public void Remove(String key, String value)
		{
			// Exact key only. A single string is removed only when it equals the value argument.
			Object o = map[key];
			if (o != null)
			{
				if (o is String)
				{
					if (((String) o).Equals(value))
						map.Remove(key);
				}
				else if (o is String[])
				{
					String[] values = (String[]) o;
					System.Collections.ArrayList temp = new System.Collections.ArrayList();
					for (int i = 0; i < values.Length; i++)
						temp.Add(values[i]);
					// ArrayList.Remove takes out only the first equal entry, so duplicates need
					// one call each.
					temp.Remove(value);
					// The key is dropped once no values remain, so a stored empty array is never
					// left behind by this method.
					if (temp.Count > 0)
						map[key] = (String[]) temp.ToArray(typeof(String));
					else
						map.Remove(key);
				}
			}
		}

		/// <summary>
		/// Puts a name/value combination into this map, returning the value that it
		/// replaced if one existed previously.  The new value given for a key replaces any
		/// previous values stored with that key.
		/// </summary>
		/// <param name="key">The key of the pair</param>
		/// <param name="value">The value for that key</param>
		/// <returns>A string containing the value being replaced, if any</returns>
		public string Put(string key, string value)
		{
			string retVal = null;

			// The old entry is read before it is overwritten, so the previous value can be
			// returned. For a multi-valued entry only its first element comes back.
			Object o = map[key];
			map[key] = value;

			if (o is string)
				retVal = (string)o;
			else if (o is String[])
			{
				string[] x = (string[]) o;
				if (x.Length > 0)
					retVal = x[0];
			}

			return retVal;
		}

		/// <summary>
		/// Puts a name/value combination into this map, returning any value that it
		/// replaced if one existed previously.  The new value given for a key replaces any
		/// previous values stored with that key.
		/// </summary>
		/// <param name="key">The key of the pair</param>
		/// <param name="values">The new name-value pair</param>
		/// <returns>A string containing the value being replaced, if any</returns>
		public string Put(string key, string[] values)
		{
			string retVal = null;

			Object o = map[key];
			// The caller's array is stored as given, so later changes to it show through this map.
			map[key] = values;

			if (o is string)
				retVal = (string)o;
			else if (o is String[])
			{
				string[] x = (string[]) o;
				if (x.Length > 0)
					retVal = x[0];
			}

			return retVal;
		}

		/// <summary>
		/// Initializes this map from an array of NamedValues,
		///  clearing any contents of this map beforehand.
		/// </summary>
		/// <param name="nvArray">An array of NamedValues containing the contents with which to refresh this map.</param>
		public void FromArray(NamedValue[] nvArray)
		{
			// synchronize on the underlying hashtable as this is what we need to protect.
			lock(map)
			{
				//start fresh
			
				map.Clear();

				// A null array throws here. The constructor guards against null, but a direct call
				// does not.
				for (int i = 0; i < nvArray.Length; i++)
				{
					NamedValue nValue = nvArray[i];
					// Null elements and elements with a null name are skipped without error.
					if (nValue != null)
					{
						if (nValue.Name != null)
						{
							// A key stored with a null value reads back as null, so a repeated
							// name overwrites it instead of starting an array.
							Object o = map[nValue.Name];
							// If this is a new name in this map, store the
							// value as a String
							if (o == null)
								map[nValue.Name] = nValue.Value;
							// Otherwise, add this value, changing the type of
							// the object in the hashmap to String[]
							else if (o is string)
							{
								// The second value for a name turns the single string into a
								// two-element array. For example, "Groups"="A" followed by
								// "Groups"="B" stores {"A","B"}.
								string[] a = new string[2];
								a[0] = (string) o;
								a[1] = nValue.Value;
								map[nValue.Name] = a;
							}
							else if (o is string[])
							{
								string[] oldStrs = (string[]) o;
								// Each further value copies the array one element longer, so n
								// repeats of one name cost O(n²). Input order is kept.
								string[] newStrs = new string[oldStrs.Length + 1];
								Array.Copy(oldStrs, 0, newStrs, 0, oldStrs.Length);
								newStrs[oldStrs.Length] = nValue.Value;
								map[nValue.Name] = newStrs;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the contents of this map as an array of type
		/// NamedValue, with each element containing the values currently 
		/// stored in this map.  Any subsequent modifications to the map 
		/// will not affect values previously obtained.
		/// </summary>
		/// <returns>An array of NamedValues containing this map's information.</returns>
		public NamedValue[] ToArray()
		{
			// Get a synchronized view of this object's map and place its
			// contents in an array that we'll turn into an array of NamedValues
			// at the end.  The whole copying protects us from modification of 
			// this map during the iteration required to create the array of NamedValues.
			Hashtable syncMap = Hashtable.Synchronized(map);
			// Hashtable order is unspecified, so the output order of keys is unspecified. Values
			// under one key keep their stored order.
			ArrayList tempList = new ArrayList();
			System.Collections.IDictionaryEnumerator enumerator = syncMap.GetEnumerator();
			while(enumerator.MoveNext())
			{
				// Keys must be strings, and a non-string key would throw here. Entries whose value
				// is null are left out of the result.
				String key = (String) enumerator.Entry.Key;
				Object v = enumerator.Entry.Value;
				if (v is String)
					tempList.Add(new NamedValue(key,v.ToString()));
				else if (v is String[])
				{
					foreach(String s in (String[]) v)
						tempList.Add(new NamedValue(key,s));
				}
			}
			// The result round-trips through FromArray: a multi-valued key comes back as repeated
			// NamedValues with the same name.
			return (NamedValue[]) tempList.ToArray(typeof(NamedValue));
		}

		/// <summary>
		/// Returns a string representation, largely intended for debugging
		/// </summary>
		/// <returns>A string description of the contents of this map</returns>
		public override string ToString()
		{
			StringBuilder format = new StringBuilder(200);
			NamedValue[] nvArray = ToArray();
			format.Append("NamedValueMap contents:\n");
			for (int j = 0; j < nvArray.Length; j++)
				format.Append("  " + nvArray[j].ToString() + "\n");
			return format.ToString();
		}


		#endregion

	} // end of NamedValueMap
	#endregion

}	// end of namespace Dalrilia.Remote.Util

namespace Dalrilia.Remote.Util
{
	#region DataSourceInfo

	/// <summary>
	/// A specialized NamedValueMap used specifically for storing data source information.
	/// It provides convenience methods for easy access to some common, well-known
	/// data source information.  It allows setting and retrieval of additional
	/// information as well.
	/// </summary>
	public class DataSourceInfo : NamedValueMap
	{
		#region Public Methods

		//===========================================
		//	CONSTRUCTORS
		//===========================================

		/// <summary>
		/// This constructor returns an instance with no values.
		/// </summary>
		public DataSourceInfo()
		{
		}

		/// <summary>
		/// This constructor initializes a new instance by importing the contents
		/// of an array of NamedValues.  The values in the array become, at
		/// least temporarily, part of the new instance.  The contents of the
		/// new instance can later diverge via modifications.
		/// </summary>
		/// <param name="nvArray">An array of NamedValue objects holding the initial values of this DataSourceInfo</param>
		public DataSourceInfo(NamedValue[] nvArray) : base(nvArray)
		{
		}

		//===========================================

		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// This method retrieve user id from the login token
		/// </summary>
		/// <returns>The username portion of this DataSourceInfo's associated LoginToken, or null if there is none</returns>
		public string getUserID()
		{
			// Null is returned when the token is missing, or when it starts with '|' or contains
			// no '|'.
			string retVal = null;
			string loginToken = Get(com.dalrilia.remote.XPConstants.TAG_LOGIN_TOKEN);
			if (loginToken != null)
			{
				
				//Format: userid|provider|expiration|hashcode
				
				int index = loginToken.IndexOf('|');
				// index > 0 excludes both a missing pipe (-1) and an empty user id (0). For
				// example, "42|p|9|h" gives "42".
				if (index > 0)
					retVal = loginToken.Substring(0, index);
			}
			return retVal;
		}
		#endregion


	} // end of DataSourceInfo
	#endregion

}	// end of namespace Dalrilia.Remote.Util

namespace Dalrilia.Remote.Util
{
	#region NamedValue

	/// <summary>
	/// This class is just a carrier for name-value pairs.  It is used by 
	/// UserInfo and UserPrefs as the data interchange mechanism to ferry
	/// data to and from the Database holding the actual user information.
	/// 
	/// This is a wrapper around com.dalrilia.remote.util.xp.XPNamedValue
	/// </summary>
	public class NamedValue
	{
		//===========================================
		//	member variables
		//===========================================
		private com.dalrilia.remote.util.xp.XPNamedValue xpnv;

		#region Public Methods

		//===========================================
		//	CONSTRUCTORS
		//===========================================
		public NamedValue()
		{
			// Every accessor delegates to the wrapped XPNamedValue, so Name and Value live only
			// there.
			xpnv = new com.dalrilia.remote.util.xp.XPNamedValue();
		}

		public NamedValue(string sName, string sValue)
		{
			xpnv = new com.dalrilia.remote.util.xp.XPNamedValue(sName, sValue);
		}

		//===========================================
		//	accessors
		//===========================================
		public string Name
		{
			get{return xpnv.getName();}
			set{xpnv.setName(value);}
		}

		public string Value
		{
			get{return xpnv.getValue();}
			set{xpnv.setValue(value);}
		}

		//===========================================
		//	public instance methods
		//===========================================

		public override string ToString()
		{
			return xpnv.ToString();
		}


		#endregion

	} // end of NamedValue
	#endregion

}	// end of namespace Dalrilia.Remote.Util

namespace Dalrilia.Remote.Util
{
	#region UserInfo


	/// <summary>
	/// A specialized NamedValueMap used specifically for storing information about users on
	/// the portal.  It provides names for some common, well-known user attributes,
	/// but it allows setting and retrieval with any set of well-formed keys.
	/// </summary>
	public class UserInfo : NamedValueMap
	{
		//===========================================
		//	Constant values that the infokit uses to
		//  store userinfo
		//===========================================
		// Attribute names supporting userinfo.
		// The user's full name
		public static String USERINFO_FULLNAME          =  com.dalrilia.remote.XPConstants.USERINFO_FULLNAME;
		// The user's email address
		public static String USERINFO_EMAIL             =  com.dalrilia.remote.XPConstants.USERINFO_EMAIL;
		// The user's phone number
		public static String USERINFO_PHONE             =  com.dalrilia.remote.XPConstants.USERINFO_PHONE;
		// The user's employee identification number
		public static String USERINFO_EMPLOYEEID        =  com.dalrilia.remote.XPConstants.USERINFO_EMPLOYEEID;
		// The user's department
		public static String USERINFO_DEPARTMENT        =  com.dalrilia.remote.XPConstants.USERINFO_DEPARTMENT;
		// The user's job title
		public static String USERINFO_TITLE             =  com.dalrilia.remote.XPConstants.USERINFO_TITLE;
		// The user's location (probably the US Zipcode)
		public static String USERINFO_ZIPCODE           =  com.dalrilia.remote.XPConstants.USERINFO_ZIPCODE;
		// The user's manager
		public static String USERINFO_MANAGER           =  com.dalrilia.remote.XPConstants.USERINFO_MANAGER;
		// Whether the user is accessing from an IP on the intranet, Y or N
		public static String USERINFO_ACCESSINGFROMINTRANET =  com.dalrilia.remote.XPConstants.USERINFO_ACCESSINGFROMINTRANET;
		// The unique portal ID for this user
		public static String USERINFO_PROFILEUSERID =  com.dalrilia.remote.XPConstants.USERINFO_PROFILEUSERID;
	

		#region Public Methods

		//===========================================
		//	CONSTRUCTORS
		//===========================================

		/// <summary>
		/// This constructor returns an instance with no values.
		/// </summary>
		public UserInfo()
		{
		}

		/// <summary>
		/// This constructor initializes a new instance by importing the contents
		/// of an array of NamedValues.  The values in the array become, at
		/// least temporarily, part of the new instance.  The contents of the
		/// new instance can later diverge via modifications.
		/// </summary>
		/// <param name="nvArray">An array of NamedValue objects holding the initial values of the attributes of this UserInfo</param>
		public UserInfo(NamedValue[] nvArray) : base(nvArray)
		{
		}
	

		//===========================================

		#endregion
	} // end of UserInfo

	#endregion	
}	// end of namespace Dalrilia.Remote.Util

namespace Dalrilia.Remote.Util
{
	#region UserInfoMap

	/// <summary>
	/// A specialized NamedValueMap used specifically for storing information about users on
	/// the portal.  It provides convenience methods for easy access to some common,
	/// well-known user attributes, but it allows setting and retrieval with any set of
	/// well-formed keys.
	/// </summary>
	public class UserInfoMap : NamedValueMap
	{
		#region Public Methods

		//===========================================
		//	CONSTRUCTORS
		//===========================================

		/// <summary>
		/// This constructor returns an instance with no values.
		/// </summary>
		public UserInfoMap()
		{
		}

		/// <summary>
		/// This constructor initializes a new instance by importing the contents
		/// of an array of NamedValues.  The values in the array become, at
		/// least temporarily, part of the new instance.  The contents of the
		/// new instance can later diverge via modifications.
		/// </summary>
		/// <param name="nvArray">An array of NamedValue objects holding the initial values of the attributes of this UserInfoMap</param>
		public UserInfoMap(NamedValue[] nvArray) : base(nvArray)
		{
		}

		//===========================================
		//	Accessors
		//===========================================

		/// <summary>
		/// This method gives access to the email address (USERINFO_EMAIL)
		/// available for this user
		/// </summary>
		/// <returns>The email address for this UserInfo</returns>
		public string getEmail()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_EMAIL);
		}
		
		/// <summary>
		/// This method gives access to the full name (USERINFO_FULLNAME)
		/// available for this user
		/// </summary>
		/// <returns>The full name for this UserInfo</returns>
		public string getFullName()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_FULLNAME);
		}
		
		/// <summary>
		/// This method gives access to the phone number (USERINFO_PHONE)
		/// available for this user
		/// </summary>
		/// <returns>The phone number for this UserInfo</returns>
		public string getPhone()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_PHONE);
		}
		
		/// <summary>
		/// This method gives access to the employee ID (USERINFO_EMPLOYEEID)
		/// available for this user
		/// </summary>
		/// <returns>The employee ID for this UserInfo</returns>
		public string getEmployeeID()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_EMPLOYEEID);
		}
		
		/// <summary>
		/// This method gives access to the department (USERINFO_DEPARTMENT)
		/// available for this user
		/// </summary>
		/// <returns>The department for this UserInfo</returns>
		public string getDepartment()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_DEPARTMENT);
		}
		
		/// <summary>
		/// This method gives access to the job title (USERINFO_TITLE)
		/// available for this user
		/// </summary>
		/// <returns>The job title for this UserInfo</returns>
		public string getTitle()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_TITLE);
		}
		
		/// <summary>
		/// This method retrieves the US Zipcode associated with this user
		/// </summary>
		/// <returns>The zipcode for this UserInfo</returns>
		public string getZipCode()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_ZIPCODE);
		}
		
		/// <summary>
		/// This method retrieves this user's manager.  At this time,
		/// the definition of what constitutes a manager is up
		/// to the implementor of the UserInfoCaller.  In other words,
		/// the string returned could be a username, full name, or
		/// anything that a web service using these user infos knows
		/// about.
		/// </summary>
		/// <returns>The manager description for this UserInfo</returns>
		public string getManager()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_MANAGER);
		}
		
		/// <summary>
		/// This method retrieves a text flag indicating whether the user
		/// has accessed the portal from the Intranet or not.
		/// </summary>
		/// <returns>A string with value "Y" for users accessing from Intranet, "N" otherwise</returns>
		public string getAccessingFromIntranet()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_ACCESSINGFROMINTRANET);
		}
		
		/// <summary>
		/// This method retrieves the unique profile ID for this user
		/// </summary>
		/// <returns>A string containing the profile id for this user</returns>
		public string getProfileUserID()
		{
			return Get(com.dalrilia.remote.XPConstants.USERINFO_PROFILEUSERID);
		}

		//===========================================

		#endregion
	} // end of UserInfoMap
	#endregion

}	// end of namespace Dalrilia.Remote.Util

namespace Dalrilia.Remote.Util
{
	#region UserPrefs

	/// <summary>
	/// The UserPrefs class is a specialized own type of NamedValueMap designed specifically for
	/// storing preferences that apply to an authenticated user in the portal.
	/// 
	/// KNOWN ISSUE:
	/// This class does not currently contain any public methods, as it does not
	/// extend the Hashtable or define new methods specific to preferences.
	/// </summary>
	public class UserPrefs : NamedValueMap
	{
		#region Public Methods
		//===========================================
		//	CONSTRUCTORS
		//===========================================

		/// <summary>
		/// Initializes a user prefs instance with no values.
		/// </summary>
		public UserPrefs()
		{
		}

		/// <summary>
		/// This constructor initializes a new instance by importing the contents
		/// of an array of NamedValues.  The values in the array become, at
		/// least temporarily, part of the new instance.  The contents of the
		/// new instance can later diverge via modifications.
		/// </summary>
		/// <param name="nvArray">An array of NamedValue objects holding the initial preferences of this UserPrefs object</param>
		public UserPrefs(NamedValue[] nvArray) : base(nvArray)
		{
		}

		//===========================================

		#endregion
	} // end of UserPrefs
	#endregion

}	// end of namespace Dalrilia.Remote.Util
