/*
 * A fixed set of five hint singletons with codes 0 to 4; parse maps a code back to its singleton
 * and returns null for any other code.
 */
namespace com.dalrilia.remote.crawler.xp
{
	public class XPChildRequestHint
	{
		static private int enumCount = 0;
		static private int totalEnums = 5;
		/// <summary>
		/// Static initializers run in textual order, so this array and enumCount exist before the
		/// instances below register themselves in it; declaring the instances above them would
		/// break construction.
		/// </summary>
		static private XPChildRequestHint[] enums = new XPChildRequestHint[totalEnums];
		
		static public XPChildRequestHint RANDOM_ACCESS = new XPChildRequestHint(0);
		static public XPChildRequestHint ALL_DOCUMENTS = new XPChildRequestHint(1);
		static public XPChildRequestHint ALL_CONTAINERS = new XPChildRequestHint(2);
		static public XPChildRequestHint ALL_CHILDREN = new XPChildRequestHint(3);
		static public XPChildRequestHint RESERVED = new XPChildRequestHint(4);
		
		private int code;
		
		private XPChildRequestHint(int code)
		{
			this.code = code;
			enums[enumCount] = this;
			enumCount++;
		}
		
		static public XPChildRequestHint parse(int val)
		{
			XPChildRequestHint ret = null;
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums[i].code == val)
				{
					ret = enums[i];
					break;
				}
			}
			
			return ret;
		}
		
		public virtual int getCode()
		{
			return code;
		}
	}
}
