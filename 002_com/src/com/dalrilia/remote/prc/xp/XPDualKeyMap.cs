using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	/// <summary> A 2-map that is 2D inserted as (cr, key1, key2) and retrieved as (cr, key1, key2).  We
	/// want to read like SELECT value FROM table WHERE key1 = k1 AND key2 = k2.  Also want to
	/// read like SELECT key1 FROM table WHERE key2 = k2.
	/// </summary>
	public class XPDualKeyMap
	{
		private XPHashtable main;
		private XPHashtable key2Links;
		/// <summary>
		/// Masks the low 32 bits so a negative key1 does not sign-extend into key2's half.
		/// </summary>
		private const long PACK_CONST = 0xFFFFFFFFL;
		
		public XPDualKeyMap()
		{
			main = new XPHashtable();
			key2Links = new XPHashtable();
		}

		public virtual object PutElement(int key1, int key2, object value)
		{
			AddKeyLink(key1, key2);
			return main.PutElement(ToKey(key1, key2), value);
		}

		public virtual object GetElement(int key1, int key2)
		{
			return main.GetElement(ToKey(key1, key2));
		}

		virtual internal long ToKey(int key1, int key2)
		{
			return packInts(key1, key2);
		}

		public static long packInts(int i1, int i2)
		{
			// For example key1 = -1 and key2 = 2 pack to 0x00000002FFFFFFFF; key1 sits in the low
			// word and key2 in the high word.
			long l = ((long) i1 & PACK_CONST) ^ (((long) i2) << 32);
			return l;
		}
		
		public static long unpackInts(long l, bool first)
		{
			// Casting to int keeps the low 32 bits, which hold key1.
			if (first)
				return (int) l;
			return (int) (l >> 32);
		}
		
		virtual internal void  AddKeyLink(int key1, int key2)
		{
			XPArrayList key2s = (XPArrayList) key2Links.GetElement(key1);
			if (key2s == null)
			{
				key2s = new XPArrayList();
				key2Links.PutElement(key1, key2s);
			}
			// Repeated puts of the same pair add key2 to the list again, so the enumeration can
			// return duplicates.
			key2s.Add(key2);
		}

		public virtual IXPEnumerator GetKey1Enumerator(int key1)
		{
			XPArrayList k2 = (XPArrayList)key2Links.GetElement(key1);
			if (k2 == null)
			{
				// An unknown key1 yields an empty enumerator rather than null.
				return new XPArrayList().GetEnumerator();
			}
			else
			{
				return k2.GetEnumerator();
			}
		}
	}
}
