/*
 * Republishes the profile namespace value from XPConstants under this namespace for code that uses
 * the Dalrilia.Remote.Profile types.
 */
using System;

namespace Dalrilia.Remote.Profile {
    public class ProfileConstants {
        public static String NS_PROFILE = com.dalrilia.remote.XPConstants.NS_PROFILE;
    }
}
