/*
 * A named-value map for user properties that can be built empty or from an array of named values.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Profile {
    public class UserPropertyInfo : NamedValueMap {
        public UserPropertyInfo() : base() {
        }
        public UserPropertyInfo(NamedValue[] nvArray) : base(nvArray) {
        }
    }
}
