namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Summary description for XPCommunityAccessLevel.
	/// </summary>
	public class XPCommunityAccessLevel
	{
		//PORT-REM-TYPE: XPCommunityAccessLevel[]
		private static XPCommunityAccessLevel[] accessLevels = new XPCommunityAccessLevel[5];
		//PORT-REM-ID: XPCommunityAccessLevel[]
		private static int classCount = 0;

		//PORT-REM: XPCommunityAccessLevel.None
		public static XPCommunityAccessLevel None = new XPCommunityAccessLevel(0);
		//PORT-REM: XPCommunityAccessLevel.Read
		public static XPCommunityAccessLevel Read = new XPCommunityAccessLevel(1);
		//PORT-REM: XPCommunityAccessLevel.Select
		public static XPCommunityAccessLevel Select = new XPCommunityAccessLevel(3);
		//PORT-REM: XPCommunityAccessLevel.Edit
		public static XPCommunityAccessLevel Edit = new XPCommunityAccessLevel(7);
		//PORT-REM: XPCommunityAccessLevel.Admin
		public static XPCommunityAccessLevel Admin = new XPCommunityAccessLevel(15);

		private int code;

		//PORT-REM-INTERNAL: XPCommunityAccessLevel(code)
		private XPCommunityAccessLevel(int code)
		{
			this.code = code;

			//PORT-REM: XPCommunityAccessLevel[]
			accessLevels[classCount] = this;

			//PORT-REM-ID: XPCommunityAccessLevel[]
			classCount++;
		}

		//PORT-REM-PACKAGE: XPCommunityAccessLevel XPCommunityAccessLevel.parse(int)(code)	com.dalrilia.remote.portlet.xp	
		internal static XPCommunityAccessLevel parse(int code)
		{
			for(int count=0; count<accessLevels.Length; count++)
			{
				if(accessLevels[count].getCode() == code)
					return accessLevels[count];
			}

			return null;
		}

		//PORT-REM-PRIVATE: int XPCommunityAccessLevel.Code
		internal virtual int getCode()
		{
			return this.code;
		}
	}
}
