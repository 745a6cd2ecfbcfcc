using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
    #region XPBadLoginTokenException

    /// <summary> XPBadLoginTokenException indicates that a Bad Login Token
    /// has been passed to a remote method.
    /// <br>
    /// 
    /// 
    /// Note that XPExceptions are static and do not contain a handle to the stack
    /// trace rather relying on the code and comment that is contained within the
    /// exception.  Alternatively the XPInstrumentationException contains the
    /// information the condition it describes and the stack trace below the
    /// point where it was transported into the application server.
    /// </summary>
    public class XPBadLoginTokenException : XPException
    {
        #region Constructor
        /// <summary>
        /// This takes no message or cause. The exception type alone signals the bad token.
        /// </summary>
        public XPBadLoginTokenException() : base() { }

        #endregion constructors
    }
    #endregion XPBadLoginTokenException
}
