/*
 * String-keyed map built on XPHashtable that loads from and exports to arrays of XPNamedValue. The
 * constructor skips loading for a null or empty array, and ToString lists one pair per line.
 */
using System;


namespace com.dalrilia.remote.util.xp
{
	using util = com.dalrilia.openfoundation.util;
	public class XPNamedValueMap : util.XPHashtable
	{
		public XPNamedValueMap()
		{
		}

		public XPNamedValueMap(XPNamedValue[] nvArray)
		{
			if (nvArray != null && nvArray.Length > 0)
				fromArray(nvArray);
		}

		public virtual Object get(Object key, Object def)
		{
			// GetElement returns null if the key doesn't exist
			Object retVal = (Object)GetElement(key);
			// A stored null and a missing key both yield def.
			if (retVal == null) return def;
				else return  retVal;
		}
		
		public virtual String get(String key)
		{
			// The cast throws InvalidCastException if a non-string value was stored under the key
			// through the base methods.
			String retVal = (String)GetElement(key);

			return retVal;
		}

		public virtual String put(String key, String value)
		{
			String retVal = (String)PutElement(key, value);

			return retVal;
		}
		
		// convert array of XPNamedValues to this map
		public virtual void fromArray(XPNamedValue[] nvArray)
		{
			// The map is cleared first. A null element then throws NullReferenceException, leaving
			// only the earlier pairs loaded.
			Clear();
			for (int i = 0; i < nvArray.Length; i++)
				put(nvArray[i].Name, nvArray[i].Value);
		}
		

		// convert to array of NamedValues
		public virtual XPNamedValue[] toArray()
		{
			// The array is sized by GetSize. Each value is converted with ToString, and a stored
			// null stays null.
			XPNamedValue[] nvArray = new XPNamedValue[GetSize()];
			Object[] keys = GetArray(0);

			for (int i = 0; i < keys.Length; i++)
				nvArray[i] = new XPNamedValue(keys[i].ToString(), GetElement(keys[i]) == null ? null : GetElement(keys[i]).ToString());

			return nvArray;
		}

		public override System.String ToString()
		{
			XPNamedValue[] nvArray = toArray();
			util.XPStringBuilder format = new util.XPStringBuilder();
			for (int j = 0; j < nvArray.Length; j++)
			{
				XPNamedValue nv = nvArray[j];
				format.Append(nv.ToString());
				format.Append("\n");
			}
			return format.ToString();
		}
	}
}
