/*
 * A read-only indexed list: its size and the element at a position.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public interface IXPList
	{
		int GetSize();
		Object GetElement(int index);
	}
}
