using System;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Summary description for XpAlignment.
	/// </summary>
	public class XPAlignment
	{
		//PORT-REM-TYPE: XPAlignment[]
		private static XPAlignment[] alignments = new XPAlignment[6];
		//PORT-REM-ID: XPAlignment[]
		private static int classCount = 0;

		//PORT-REM: XPAlignment.None
		public static XPAlignment None = new XPAlignment("None");
		//PORT-REM: XPAlignment.Narrow
		public static XPAlignment Narrow = new XPAlignment("Narrow");
		//PORT-REM: XPAlignment.Wide
		public static XPAlignment Wide = new XPAlignment("Wide");
		//PORT-REM: XPAlignment.Header
		public static XPAlignment Header = new XPAlignment("Header");
		//PORT-REM: XPAlignment.Footer
		public static XPAlignment Footer = new XPAlignment("Footer");
		//PORT-REM: XPAlignment.Freeform
		public static XPAlignment Freeform = new XPAlignment("Freeform");

		internal string id;

		//PORT-REM-INTERNAL: XPAlignment(id)
        private XPAlignment(string id) 
        {
            this.id = id;
            alignments[classCount] = this;
            classCount++;
        }

		//PORT-REM-PACKAGE: XPAlignment XpAlignment.Parse(string)(id)	com.dalrilia.remote.portlet.xp	
        internal static XPAlignment Parse(String id)
        {
            for(int count = 0; count < alignments.Length; count ++)
            {
                if( alignments[count].GetID().Equals(id)) return alignments[count];
            }

            return null;
        }

		//PORT-REM-PRIVATE: string XpAlignment.Id
        private String GetID()
        {
            return this.id;
        }

		//PORT-REM: string XpAlignment.ToString()
        public override String ToString()
        {
            return this.id;
        }
	}
}
