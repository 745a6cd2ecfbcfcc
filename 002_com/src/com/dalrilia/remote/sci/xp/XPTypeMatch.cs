/*
 * Defines two fixed match-type values whose codes come from XPConstants. parse returns the
 * instance with an equal code, or null when none matches.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{

	public class XPTypeMatch
	{
		/// <summary>
		/// Must equal the number of static instances, because each constructor call fills the next
		/// array slot.
		/// </summary>
		private const int totalEnums = 2;
		private static int enumCount = 0;
		private static XPTypeMatch[] enums = new XPTypeMatch[totalEnums];
		private String code;

		public static XPTypeMatch MATCH_TRUE = new XPTypeMatch(XPConstants.MATCH_TRUE);
		public static XPTypeMatch MATCH_FALSE = new XPTypeMatch(XPConstants.MATCH_FALSE);

		private XPTypeMatch(String code) 
		{
			this.code = code;
			enums[enumCount] = this;
			enumCount++;
		}

		public static XPTypeMatch parse(String val)
		{
			XPTypeMatch result = null;
			for(int i=0; i<enums.Length; i++)
			{
				if(enums[i].code.Equals(val))
				{
					result = enums[i];
					break;
				}
			}
			return result;
		}

		public virtual String getCode(){return code;}
	}
}
