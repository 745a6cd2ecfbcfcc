/*
 * Defines eight fixed namespace values whose codes come from XPConstants, registered in a static
 * array in declaration order. parse returns the instance whose code equals the given string, or
 * null.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{

	public  class XPTypeNamespace
	{
		/// <summary>
		/// Must equal the number of static instances. A ninth instance would overrun the array
		/// during type initialization, and fewer would leave null slots that parse dereferences.
		/// </summary>
		private const int totalEnums = 8;
		/// <summary>
		/// Declared before the instances because static initializers run in text order, so the
		/// counter and array must exist before the first constructor runs.
		/// </summary>
		private static int enumCount = 0;
		private static XPTypeNamespace[] enums = new XPTypeNamespace[totalEnums];
		private String code;

		public static XPTypeNamespace NS_DS = new XPTypeNamespace(XPConstants.NS_DATA);
		public static XPTypeNamespace NS_PROFILE = new XPTypeNamespace(XPConstants.NS_PROFILE);
		public static XPTypeNamespace NS_CARD = new XPTypeNamespace(XPConstants.NS_CARD);
		public static XPTypeNamespace NS_CRAWL = new XPTypeNamespace(XPConstants.NS_CRAWL);
		public static XPTypeNamespace NS_AUTH = new XPTypeNamespace(XPConstants.NS_AUTH);
		public static XPTypeNamespace NS_SEARCH = new XPTypeNamespace(XPConstants.NS_SEARCH);
		public static XPTypeNamespace NS_MIGRATION_IMPORT = new XPTypeNamespace(XPConstants.NS_MIGRATION_IMPORT);
		public static XPTypeNamespace NS_MIGRATION_EXPORT = new XPTypeNamespace(XPConstants.NS_MIGRATION_EXPORT);

		private XPTypeNamespace(String code) 
		{
			this.code = code;
			enums[enumCount] = this;
			enumCount++;
		}

		public static XPTypeNamespace parse(String val)
		{
			XPTypeNamespace result = null;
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
