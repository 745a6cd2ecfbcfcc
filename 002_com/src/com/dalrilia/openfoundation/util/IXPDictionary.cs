using System;

namespace com.dalrilia.openfoundation.util
{
	public interface IXPDictionary
	{
		Object GetElement(Object key);
		/// <summary> Stores value under key; returns the value stored there before, or null.</summary>
		Object PutElement(Object key, Object value);
		bool ContainsKey(Object key);
		IXPEnumerator GetKeys();
	}
}
