using System;

namespace com.quavovik.dratenix.proxy.xp {
	/// <summary>
	/// Fixed set of environment kinds, registered in TYPES in declaration order: NONE, PROXY,
	/// DALRILIA, PORTLET.
	/// </summary>
	public class XPEnvironmentType {
		private const long serialVersionUID = 1L;
		public const string ENV_NONE = "NotGatewayed";
		public const string ENV_PROXY = "Proxy";
		public const string ENV_PORTLET = "Portlet";
		public const string ENV_DALRILIA = "Dalrilia";
		static private int classCount = 0;
		internal string _value;
		internal static readonly XPEnvironmentType[] TYPES = new XPEnvironmentType[4];
		public static readonly XPEnvironmentType NONE = new XPEnvironmentType("NotGatewayed");
		public static readonly XPEnvironmentType PROXY = new XPEnvironmentType("Proxy");
		public static readonly XPEnvironmentType DALRILIA = new XPEnvironmentType("Dalrilia");
		public static readonly XPEnvironmentType PORTLET = new XPEnvironmentType("Portlet");

		private XPEnvironmentType() {
		}

		private XPEnvironmentType(System.String id) {
			this._value = id;
			TYPES[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Matches exactly and case-sensitively against stored values; returns null when nothing
		/// matches, including for null input.
		/// </summary>
		public static XPEnvironmentType parse(System.String id) {
			for (int i = 0; i < TYPES.Length; i++) {
				if (TYPES[i].getValue().Equals(id)) {
					return TYPES[i];
				}
			}
			return null;
		}

		public virtual System.String getValue() {
			return this._value;
		}

		public override System.String ToString() {
			// DALRILIA prints as "Portlet", so ToString is not a round trip for parse; use
			// getValue for that.
			if (this._value.Equals(ENV_DALRILIA)) return ENV_PORTLET;
			else return this._value;
		}
	}
}
