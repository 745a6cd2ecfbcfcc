/*
 * Fixed set of six document type namespaces, each wrapping the matching XPTypeNamespace value,
 * which Parse finds again from its string code.
 */
using System;

namespace Dalrilia.Remote.Crawler
{
	public class TypeNamespace
	{
		private com.dalrilia.remote.crawler.xp.XPTypeNamespace xpobj;

		/// <summary>
		/// These must stay above the instances, because static initializers run in text order and
		/// each constructor stores itself into the array. totalEnums must equal the number of
		/// instances, or an added one overflows the array.
		/// </summary>
		private static int totalEnums = 6;
		private static int enumCount = 0;
		private static TypeNamespace[] enums = new TypeNamespace[totalEnums];

		public static readonly TypeNamespace FILE = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.FILE);
		public static readonly TypeNamespace MIME = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.MIME);
		public static readonly TypeNamespace EXCHANGE = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.EXCHANGE);
		public static readonly TypeNamespace NOTES = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.NOTES);
		public static readonly TypeNamespace DOCUMENTUM = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.DOCUMENTUM);
		public static readonly TypeNamespace OTHER = 
			new TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace.OTHER);

		public string GetCode()
		{
			return xpobj.getCode();
		}

		/// <summary>
		/// Linear search by string equality that returns the first match, or null when no code
		/// equals val, including when val is null.
		/// </summary>
		public static TypeNamespace Parse(string val)
		{
			TypeNamespace a = null;
			for (int i=0; i<enums.Length; i++) 
			{ 
				if (enums[i].GetCode().Equals(val)) 
				{ 
					a = enums[i]; 
					break; 
				} 
			}
			return a;
		}

        private TypeNamespace(com.dalrilia.remote.crawler.xp.XPTypeNamespace obj)
        {
            xpobj = obj;
            enums[enumCount] = this;
            enumCount++;
        }
	}
}
