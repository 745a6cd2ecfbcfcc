/*
 * A list over ArrayList whose methods forward one to one; null and duplicate elements are allowed,
 * and enumeration goes through the hashtable's enumerator wrapper.
 */
using System;
using System.Collections;

namespace com.dalrilia.openfoundation.util
{
	public class XPArrayList : IXPList
	{
		private ArrayList list;

		public XPArrayList() { list = new ArrayList(); }
		public XPArrayList(int capacity) { list = new ArrayList(capacity); }

		public virtual void Add(Object o) { list.Add(o); }
		public virtual int GetSize() { return list.Count; }
		public virtual bool IsEmpty() { return list.Count == 0; }
		public virtual Object GetElement(int index) { return list[index]; }
		public virtual void SetElement(int index, Object o) { list[index] = o; }
		public virtual bool Contains(Object o) { return list.Contains(o); }
		public virtual int IndexOf(Object o) { return list.IndexOf(o); }
		public virtual void RemoveAt(int index) { list.RemoveAt(index); }
		/// <summary>
		/// Removes only the first element equal to o, and does nothing when there is none.
		/// </summary>
		public virtual void Remove(Object o) { list.Remove(o); }
		public virtual void Clear() { list.Clear(); }
		public virtual Object[] ToArray() { return list.ToArray(); }
		/// <summary> The elements in array a when it is long enough, else in a new array of a's
		/// element type.</summary>
		public virtual Object[] ToArray(Object[] a)
		{
			// Example: an array of length 2 with 3 elements in the list gives a new array of
			// length 3; a longer array keeps its extra slots untouched.
			if (a.Length < list.Count)
				a = (Object[])Array.CreateInstance(a.GetType().GetElementType(), list.Count);
			list.CopyTo(a);
			return a;
		}
		/// <summary>
		/// The ArrayList enumerator is no dictionary enumerator, so GetCurrent() gives the element
		/// itself.
		/// </summary>
		public virtual IXPEnumerator GetEnumerator() { return new XPHashtable.XPEnumerator(list.GetEnumerator()); }
		/// <summary>
		/// Null elements print as "null", for example [1, null, x].
		/// </summary>
		public override String ToString() { return "[" + String.Join(", ", Array.ConvertAll(list.ToArray(), o => o == null ? "null" : o.ToString())) + "]"; }
	}
}
