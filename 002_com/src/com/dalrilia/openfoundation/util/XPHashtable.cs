using System;
using System.Collections;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> A hashtable with the foundation's element methods; enumerators are live and fail
	/// when the table changes while they run.</summary>
	public class XPHashtable : IXPDictionary
	{
		private Hashtable table;

		public XPHashtable() { table = new Hashtable(); }

		public virtual Hashtable GetUnderlyingObject() { return table; }
		public virtual Object GetElement(Object key) { return table[key]; }

		public virtual Object PutElement(Object key, Object value)
		{
			Object old = table[key];
			table[key] = value;
			return old;
		}

		public virtual Object RemoveElement(Object key)
		{
			Object old = table[key];
			table.Remove(key);
			return old;
		}

		public virtual bool ContainsKey(Object key) { return table.ContainsKey(key); }
		public virtual bool ContainsValue(Object value) { return table.ContainsValue(value); }
		public virtual int GetSize() { return table.Count; }
		public virtual bool IsEmpty() { return table.Count == 0; }
		public virtual void Clear() { table.Clear(); }
		/// <summary> A new table with the same keys and values.</summary>
		public virtual Object Clone()
		{
			XPHashtable copy = (XPHashtable)MemberwiseClone();
			copy.table = (Hashtable)table.Clone();
			return copy;
		}
		// Hashtable's key/value enumerators are IDictionaryEnumerators too: enumerate copies, so that
		// GetCurrent() gives the key or value itself.
		public virtual IXPEnumerator GetKeys() { return new XPEnumerator(new ArrayList(table.Keys).GetEnumerator()); }
		public virtual IXPEnumerator GetElements() { return new XPEnumerator(new ArrayList(table.Values).GetEnumerator()); }
		public virtual IXPDictionaryEnumerator GetEnumerator() { return new XPEnumerator(table.GetEnumerator()); }

		/// <summary> The keys (which == 0) or the values (otherwise) as an array.</summary>
		public virtual Object[] GetArray(int which)
		{
			ICollection c = which == 0 ? table.Keys : table.Values;
			Object[] result = new Object[c.Count];
			c.CopyTo(result, 0);
			return result;
		}

		public override String ToString()
		{
			XPStringBuilder sb = new XPStringBuilder("{");
			IDictionaryEnumerator en = table.GetEnumerator();
			bool first = true;
			while (en.MoveNext())
			{
				if (!first) sb.Append(", ");
				sb.Append(en.Key).Append("=").Append(en.Value);
				first = false;
			}
			return sb.Append("}").ToString();
		}

		/// <summary> Enumerates a .NET enumerator; over a dictionary GetCurrent() gives the entry.</summary>
		internal class XPEnumerator : IXPDictionaryEnumerator
		{
			private IEnumerator en;
			public XPEnumerator(IEnumerator en) { this.en = en; }
			public bool MoveNext() { return en.MoveNext(); }
			public Object GetCurrent() { return en is IDictionaryEnumerator ? GetCurrentDictionaryEntry() : en.Current; }
			public IXPDictionaryEntry GetCurrentDictionaryEntry() { return new Entry(((IDictionaryEnumerator)en).Entry); }
		}

		private class Entry : IXPDictionaryEntry
		{
			private DictionaryEntry entry;
			public Entry(DictionaryEntry entry) { this.entry = entry; }
			public Object GetKey() { return entry.Key; }
			public Object GetValue() { return entry.Value; }
		}
	}
}
