/*
 * Seven fixed time-interval units, each with a name and code, registered in a static table so
 * parse can map a code back to its instance. A separate static map, filled by mapXPToNative, links
 * each unit to a native object that getNativeObject looks up with the unit itself as key.
 */
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPTimeIntervalUnit
	{
		private System.String name;
		private int code;
		
		protected XPTimeIntervalUnit(System.String name, int code)
		{
			this.name = name;
			this.code = code;
			// Only instances of this exact class are registered, so subclass instances never take
			// table slots.
			if (GetType().Equals(typeof(XPTimeIntervalUnit)))
			{
				refreshUnits[classCount] = this;
				classCount++;
			}
		}
		
		/// <summary>
		/// Returns null for a code with no unit; for example 3 returns DAY.
		/// </summary>
		public static XPTimeIntervalUnit parse(int propID)
		{
			for (int a = 0; a < refreshUnits.Length; a++)
				if (refreshUnits[a].code == propID)
					return refreshUnits[a];

			return null;
		}
		
		private static XPTimeIntervalUnit[] refreshUnits = new XPTimeIntervalUnit[7];
		private static int classCount = 0;
		
		private static XPHashtable xp2nativeMap = new XPHashtable();
		
		public static XPTimeIntervalUnit UNSET = new XPTimeIntervalUnit("UNSET", 0);
		public static XPTimeIntervalUnit MINUTE = new XPTimeIntervalUnit("MINUTE", 1);
		public static XPTimeIntervalUnit HOUR = new XPTimeIntervalUnit("HOUR", 2);
		public static XPTimeIntervalUnit DAY = new XPTimeIntervalUnit("DAY", 3);
		public static XPTimeIntervalUnit WEEK = new XPTimeIntervalUnit("WEEK", 4);
		public static XPTimeIntervalUnit MONTH = new XPTimeIntervalUnit("MONTH", 5);
		public static XPTimeIntervalUnit YEAR = new XPTimeIntervalUnit("YEAR", 6);
		
		public static void  mapXPToNative(XPTimeIntervalUnit xpEnum, System.Object nativeEnum)
		{
			xp2nativeMap.PutElement(xpEnum, nativeEnum);
		}
		
		public virtual System.Object getNativeObject()
		{
			return xp2nativeMap.GetElement(this);
		}

		public override string ToString()
		{
			return name;
		}


		public virtual int intValue()
		{
			return code;
		}
	}
}
