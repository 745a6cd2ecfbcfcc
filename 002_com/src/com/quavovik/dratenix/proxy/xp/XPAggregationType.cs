/*
 * A fixed set of three aggregation kinds, registered in TYPES by the constructor and looked up by
 * parse.
 */
using System;

namespace com.quavovik.dratenix.proxy.xp {
	public class XPAggregationType {
		private const long serialVersionUID = 1L;
		public const string ENV_NONE = "None";
		public const string ENV_PAGELET = "Pagelet";
		public const string ENV_PAGE = "Page";
		private const string SINGLE = "Single";
		private const string MULTIPLE = "Multiple";
		static private int classCount = 0;
		internal string _value;
		/// <summary>
		/// Must stay above the instances: static initializers run in textual order, and each
		/// constructor fills the next slot, so NONE is 0, PAGELET 1 and PAGE 2.
		/// </summary>
		internal static readonly XPAggregationType[] TYPES = new XPAggregationType[3];
		public static readonly XPAggregationType NONE = new XPAggregationType("None");
		public static readonly XPAggregationType PAGELET = new XPAggregationType("Pagelet");
		public static readonly XPAggregationType PAGE = new XPAggregationType("Page");

		private XPAggregationType() {
		}

		private XPAggregationType(System.String id) {
			this._value = id;
			TYPES[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Case-sensitive; "Single" gives PAGE, "Multiple" gives PAGELET, "None" gives NONE, and
		/// any other string, null included, gives null.
		/// </summary>
		public static XPAggregationType parse(System.String id) {
			XPAggregationType retVal = null;
			if (id != null) {
				if (id.Equals(ENV_NONE)) {
					retVal = TYPES[0];
				} else if (id.Equals(SINGLE)) {
					retVal = TYPES[2];
				} else if (id.Equals(MULTIPLE)) {
					retVal = TYPES[1];
				}
			}
			return retVal;
		}

		private System.String getValue() {
			return this._value;
		}

		public override System.String ToString() {
			return this._value;
		}
	}
}
