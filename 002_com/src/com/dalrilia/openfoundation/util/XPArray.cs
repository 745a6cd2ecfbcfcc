/*
 * A static helper that forwards to Array.Copy; the private constructor keeps it from being
 * instantiated.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPArray
	{
		private XPArray() {}

		public static void Copy(Array source, int sourceIndex, Array dest, int destIndex, int length)
		{
			Array.Copy(source, sourceIndex, dest, destIndex, length);
		}
	}
}
