using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Enumerates the entries of a dictionary; GetCurrent() gives the entry too.</summary>
	public interface IXPDictionaryEnumerator : IXPEnumerator
	{
		IXPDictionaryEntry GetCurrentDictionaryEntry();
	}
}
