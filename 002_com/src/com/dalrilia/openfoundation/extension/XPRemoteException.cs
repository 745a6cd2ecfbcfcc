using System;

using System.Web.Services.Protocols;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.@extension
{

    /// <summary> Handles remote exceptions.
    /// <br>Implemented to assist in bridging note on the Java side regarding
    /// collection framework support for subclasses.
    ///
    /// </summary>
    public class XPRemoteException : XPException
    {
        /// <summary>
        /// These markers are matched as plain substrings in the SOAP fault message to tell a fault
        /// raised by the server apart from a transport failure.
        /// </summary>
        private const System.String JAVA_PORTAL_EXCEPTION_TOKEN = "java.rmi.RemoteException";
        private const System.String DOTNET_SERVER_EXCEPTION_TOKEN1 = "System.Web.Services.Protocols.SoapException";
        private const System.String DOTNET_SERVER_EXCEPTION_TOKEN2 = "Exception from HRESULT:";
        private const System.String DOTNET_SERVER_EXCEPTION_TOKEN3 = "Server was unable to process request. --> ";

        /// <summary> Constructor where the message and reference to exception being wrapped
        /// are supplied.
        /// 
        /// </summary>
        /// <param name="msg">error message string
        /// </param>
        /// <param name="e">System.Exception that was raised
        /// </param>
        public XPRemoteException(System.String msg, System.Exception e) :
            base(msg, e)
        {
        }
        /// <summary> Generates a new instance of the XPRemoteException class by passing the
        /// underlying exception to the base constructor.
        /// 
        /// </summary>
        /// <param name="e">System.Exception that was raised
        /// </param>
        public XPRemoteException(System.Exception e) :
            base(e)
        {
        }
        /// <summary> Generates a new XPRemoteException by passing the exception message to
        /// the base Exception constructor.
        /// 
        /// </summary>
        /// <param name="msg">exception message
        /// </param>
        public XPRemoteException(System.String msg) :
            base(msg)
        {
        }
        /// <summary> Default constructor for the class.</summary>
        public XPRemoteException() :
            base()
        {
        }

        /// <summary>
        /// True only when the inner exception is a SoapException whose message holds a portal Java
        /// token, a .NET server token, an HRESULT token, or the wrapped "unable to process" prefix.
        /// </summary>
        public bool isPortalException()
        {
            if (GetInnerException() is SoapException)
            {
                SoapException soapEx = (SoapException) GetInnerException();
                System.String msg = soapEx.Message;
                if (msg != null)
                {
                    // The double negation means: any of the first three tokens is found, or the
                    // fourth is found.
                    return !(msg.IndexOf(JAVA_PORTAL_EXCEPTION_TOKEN) == - 1 && msg.IndexOf(DOTNET_SERVER_EXCEPTION_TOKEN1) == - 1 && msg.IndexOf(DOTNET_SERVER_EXCEPTION_TOKEN2) == - 1) || !(msg.IndexOf(DOTNET_SERVER_EXCEPTION_TOKEN3) == - 1);
                } 
            }
            return false;
        }
    }
}
