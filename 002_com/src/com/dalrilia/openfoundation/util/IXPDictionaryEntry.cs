/*
 * One key/value pair of a dictionary, as dictionary enumerators hand it out.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public interface IXPDictionaryEntry
	{
		Object GetKey();
		Object GetValue();
	}
}
