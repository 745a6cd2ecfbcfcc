/*
 * A named-value map for profile source settings that can be built empty or from an array of named
 * values.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Profile {
    public class ProfileInfo : NamedValueMap {
        public ProfileInfo() : base() {
        }
        public ProfileInfo(NamedValue[] nvArray) : base(nvArray) {
        }
    }
}
