using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Enumerator: MoveNext() first, then GetCurrent().</summary>
	public interface IXPEnumerator
	{
		bool MoveNext();
		Object GetCurrent();
	}
}
