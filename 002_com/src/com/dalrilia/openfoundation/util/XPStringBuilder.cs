/*
 * Wraps System.Text.StringBuilder behind Java-style methods: the appends return the builder for
 * chaining and write "null" for null, and ranges are given as begin and end indices.
 */
using System;
using System.Text;

namespace com.dalrilia.openfoundation.util
{
	public class XPStringBuilder
	{
		private StringBuilder sb;

		public XPStringBuilder() { sb = new StringBuilder(); }
		public XPStringBuilder(int capacity) { sb = new StringBuilder(capacity); }
		public XPStringBuilder(String s) { sb = new StringBuilder(s); }

		/// <summary> Appends the text of o ("null" for null, "true"/"false" for booleans).</summary>
		public virtual XPStringBuilder Append(Object o)
		{
			sb.Append(o == null ? "null" : o is bool ? ((bool)o ? "true" : "false") : o.ToString());
			return this;
		}
		public virtual XPStringBuilder Append(char c) { sb.Append(c); return this; }
		public virtual XPStringBuilder Append(String s) { sb.Append(s == null ? "null" : s); return this; }
		public virtual int GetLength() { return sb.Length; }
		/// <summary>
		/// A shorter length cuts the text; a longer one pads it with '\0' chars.
		/// </summary>
		public virtual void SetLength(int length) { sb.Length = length; }
		public virtual char CharAt(int index) { return sb[index]; }
		public virtual void RemoveCharAt(int index) { sb.Remove(index, 1); }
		/// <summary> Replaces the chars from begin up to, not including, end with s.</summary>
		public virtual XPStringBuilder Replace(int begin, int end, String s)
		{
			// Clamping end to the length lets end run past the text: for "abcdef", Replace(2, 99,
			// "X") removes 4 chars from index 2 and gives "abX".
			sb.Remove(begin, Math.Min(end, sb.Length) - begin).Insert(begin, s);
			return this;
		}
		public virtual String Substring(int begin) { return sb.ToString(begin, sb.Length - begin); }
		public override String ToString() { return sb.ToString(); }
	}
}
