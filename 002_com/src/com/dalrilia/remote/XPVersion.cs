/*
 * Process-wide version record that exposes fixed major, minor and service-pack numbers as doubles
 * through virtual getters, with ToString returning a literal build string.
 */
using System;
namespace com.dalrilia.remote
{
    public class XPVersion
    {
        /// <summary>
        /// The type initializer creates this once, and the private constructor leaves getEDKVersion
        /// as the only way to get an instance.
        /// </summary>
        private static XPVersion version = new XPVersion();
        private double majorVersionNumber;
        private double minorVersionNumber;
        private double servicePackVersionNumber;

        private XPVersion()
        {
            majorVersionNumber = 10.0;
            minorVersionNumber = 3.3;
            servicePackVersionNumber = 0.0;
        }

        public static XPVersion getEDKVersion()
        {
            return version;
        }

        public virtual double getMajorVersionNumber()
        {
            return majorVersionNumber;
        }

        public virtual double getMinorVersionNumber()
        {
            return minorVersionNumber;
        }

        public virtual double getServicePackVersionNumber()
        {
            return servicePackVersionNumber;
        }

        public override String ToString()
        {
            return "10.3.3.0.0_368718 (March 23 2011)";
        }
    }
}
