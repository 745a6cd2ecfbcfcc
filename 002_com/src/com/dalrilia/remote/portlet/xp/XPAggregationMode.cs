using System;

namespace com.dalrilia.remote.portlet.xp
{
	/// <summary>
	/// Summary description for XPAggregationMode.
	/// </summary>
	public class XPAggregationMode
	{
		//PORT-REM-TYPE: AggregationMode[]
		private static XPAggregationMode[] aggregationModes = new XPAggregationMode[2];
		//PORT-REM-ID: AggregationMode[]
		private static int classCount = 0;

		//PORT-REM: XPAggregationMode.Single
		public static XPAggregationMode Single = new XPAggregationMode("Single");
		//PORT-REM: XPAggregationMode.Multiple
		public static XPAggregationMode Multiple = new XPAggregationMode("Multiple");

		internal string id = null;

        //PORT-REM-PRIVATE-CUSTOM: AggregationMode()

		private XPAggregationMode() {}

		//PORT-REM-INTERNAL: XPAggregationMode(id)
		private XPAggregationMode(string id)
		{
			//PORT-REM: XPAggregationMode.Id = id
			this.id = id;

			//PORT-REM: XPAggregationMode[]
			aggregationModes[classCount] = this;

			//PORT-REM-ID: AggregationMode[]
			classCount++;
		}

		//PORT-REM-PACKAGE: XPAggregationMode XpAggregationMode.parse(string)(id)	com.dalrilia.remote.portlet.xp	
		internal static XPAggregationMode parse(string id)
		{
            for (int count=0; count < aggregationModes.Length; count++)
				if (aggregationModes[count].getID().Equals(id))
					return aggregationModes[count];
			return null;
		}

		//PORT-REM-PRIVATE: string XPAggregationMode.Id
		private String getID()
		{
			return this.id;
		}

		//PORT-REM: string XPAggregationMode.ToString()
		public override String ToString()
		{ 
			return this.id;
		}	

	}  // end class XPAggregationMode
}  // end namespace com.dalrilia.remote.portlet.xp
