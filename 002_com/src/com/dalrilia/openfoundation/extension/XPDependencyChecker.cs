using System;
using System.Web.Services.Protocols;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Checks to make sure certain dependencies are on the system.</summary>
    public class XPDependencyChecker
    {
        /// <summary> Returns true, since System.Net.HttpWebRequest can actually use SSL on .NET</summary>
        public static bool SSLSupportAvailable()
        {
            // Always true, since HttpWebRequest supports SSL on .NET.
            return true;
        }

        /// <summary> Returns true if we can find the Microsoft.Web.Services2 WebServicesClientProtocol class.</summary>
        public static bool WebServicesEnhancements2Available()
        {
            if (Type.GetType("Microsoft.Web.Services2.WebServicesClientProtocol, Microsoft.Web.Services2, Version=2.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") ==
                null)
                return false;
            return true;
        }

        /// <summary> Checks if Microsoft Web Service Enhancements 2.0 is installed (for document transfer).
        ///
        /// </summary>
        /// <throws>  XPClassNotFoundException if XPWebServicesClientProtocol doesn't appear to be available </throws>
        /// <seealso cref="XPWebServicesClientProtocol">
        /// </seealso>
        public static void checkWebServicesEnhancements2Available()
        {
            if (!WebServicesEnhancements2Available())
            {
                throw new XPClassNotFoundException(
                    "Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for document transfer functionality.");
            }
        }
    }
}
