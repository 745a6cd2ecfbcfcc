/*
 * Builds IXPRemoteSession instances in two ways: by username and password, or by an existing login
 * token, either against an endpoint string or against procedure objects the caller supplies. The
 * endpoint-based methods construct an XPRemoteSession and log an info line on success. On any
 * exception they convert it through XPException.GetInstance, log an error carrying the original
 * exception, and throw the converted one. The procedure-based overloads pass straight through to
 * the matching XPRemoteSession constructor, with no logging and no exception conversion. All
 * logging goes through GetLogger, which asks OpenLogHelper for the "EDK Portal API" /
 * "RemoteSessionFactory" logger each time it is called.
 */
using System;

using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.soap;
using com.dalrilia.remote.util.xp;

using com.dalrilia.openkernel.log;

namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// create remote sessions
    /// </summary>
    public sealed class XPRemoteSessionFactory {
        /// <summary>
        /// The constructor is private and every member is static, so the class is used only through
        /// its static factory methods.
        /// </summary>
        private XPRemoteSessionFactory() { }

        /// <summary>
        /// GetExplicitLoginContext
        /// </summary>
        /// <param name="endpoint">sessions endpoint</param>
        /// <param name="username">user's name</param>
        /// <param name="password">user's password</param>
        /// <returns></returns>
        public static IXPRemoteSession GetExplicitLoginContext(string endpoint, string username, string password) {
            // The catch takes any exception from the XPRemoteSession constructor, including one
            // that is already an XPException, so the caller always receives the XPException type
            // returned by GetInstance.
            try {
                XPRemoteSession loginSession = new XPRemoteSession(endpoint, username, password);
                logLoginSuccess(loginSession, endpoint, username);
                return loginSession;
            } catch (Exception e) {
                // The conversion happens first, but the error log below records the original
                // exception e, not the converted one.
                XPException ex = XPException.GetInstance(e);
                logLoginException(e, endpoint, username);
                // Throwing ex rather than using a bare throw means callers get the converted type;
                // the original failure is kept in the error log entry.
                throw ex;
            }
        }

        /// <summary>
        /// GetExplicitLoginContext
        /// </summary>
        /// <param name="endpoint">sessions endpoint</param>
        /// <param name="username">user's name</param>
        /// <param name="password">user's password</param>
        /// <param name="nSessionDurationInMinutes">maximum life of session</param>
        /// <returns></returns>
        public static IXPRemoteSession GetExplicitLoginContext(string endpoint, string username, 
                                                               string password, int nSessionDurationInMinutes) {
            // Same flow as the three-argument overload, with nSessionDurationInMinutes passed to
            // the session constructor; no range check is done here, so zero or negative values
            // reach XPRemoteSession as given.
            try {
                XPRemoteSession loginSession = new XPRemoteSession(endpoint, username, password, nSessionDurationInMinutes);
                logLoginSuccess(loginSession, endpoint, username);
                return loginSession;
            } catch (Exception e) {
                XPException ex = XPException.GetInstance(e);
                logLoginException(e, endpoint, username);
                throw ex;
            }
        }

        /// <summary>
        /// Shared error logging for both login overloads; the message includes the username and
        /// endpoint but never the password, and e is handed to the logger as the failure.
        /// </summary>
        private static void logLoginException(Exception e, 
                                              string endpoint, 
                                              string username) {
            GetLogger().Error(e, 
                              "GetExplicitLoginContext failed: " +
                              "username {0}, endpoint {1}.", 
                              username, 
                              endpoint);
        }

        /// <summary>
        /// Logs success at info level with the username and endpoint only; the password is never
        /// written.
        /// </summary>
        private static void logLoginSuccess(XPRemoteSession loginSession, 
                                            string endpoint, 
                                            string username) {
            GetLogger().Info("GetExplicitLoginContext succeeded: " +
                             "username {0}, endpoint {1}.", username, endpoint);
        }

        /// <summary>
        /// log success
        /// </summary>
        /// <param name="tokenSession"></param>
        /// <param name="endpoint"></param>
        private static void logTokenSuccess(XPRemoteSession tokenSession, string endpoint) {
            // Only the endpoint is logged; the login token itself is left out of the message.
            GetLogger().Info("GetTokenContext succeeded: endpoint {0}.", endpoint);
        }

        /// <summary>
        /// Error counterpart for token logins; as on success, the token is not written to the log.
        /// </summary>
        private static void logTokenException(Exception e, string endpoint) {
            GetLogger().Error(e, 
                              "GetTokenContext failed: endpoint {0}.", 
                              endpoint);
        }

        /// <summary>
        /// GetTokenContext
        /// </summary>
        /// <param name="endpoint"></param>
        /// <param name="loginToken"></param>
        /// <returns></returns>
        public static IXPRemoteSession GetTokenContext(string endpoint , string loginToken) {
            // Mirrors the login flow: build the session from the endpoint and token and log
            // success, or on failure convert, log and rethrow.
            try {
                XPRemoteSession tokenSession = new XPRemoteSession(endpoint, loginToken);
                logTokenSuccess(tokenSession, endpoint);
                return tokenSession;
            } catch (Exception e) {
                XPException ex = XPException.GetInstance(e);
                logTokenException(e, endpoint);
                throw ex;
            }      
        }          
        
        /// <summary>
        /// GetExplicitLoginContext
        /// </summary>
        /// <param name="directoryProcedures"></param>
        /// <param name="portletProcedures"></param>
        /// <param name="queryProcedures"></param>
        /// <param name="queryInterfaceProcedures"></param>
        /// <param name="sessionProcedures"></param>
        /// <param name="userProcedures"></param>
        /// <param name="jobProcedures"></param>
        /// <param name="searchProcedures"></param>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static IXPRemoteSession GetExplicitLoginContext(IXPDirectoryProcedures directoryProcedures, 
                                                               IXPPortletProcedures portletProcedures, 
                                                               IXPQueryProcedures queryProcedures, 
                                                               IXPQueryInterfaceProcedures queryInterfaceProcedures, 
                                                               IXPSessionProcedures sessionProcedures, 
                                                               IXPUserProcedures userProcedures, 
                                                               IXPJobProcedures jobProcedures, 
                                                               IXPSearchProcedures searchProcedures, 
                                                               string name, 
                                                               string password) {
            // There is no try/catch here, so exceptions from the constructor reach the caller
            // unconverted and nothing is logged, unlike the endpoint-based overloads.
            return new XPRemoteSession(directoryProcedures, 
                                       portletProcedures, 
                                       queryProcedures, 
                                       queryInterfaceProcedures, 
                                       sessionProcedures, 
                                       userProcedures, 
                                       jobProcedures, 
                                       searchProcedures, 
                                       name, 
                                       password);
        }

        /// <summary>
        /// GetTokenContext
        /// </summary>
        /// <param name="directoryProcedures"></param>
        /// <param name="portletProcedures"></param>
        /// <param name="queryProcedures"></param>
        /// <param name="queryInterfaceProcedures"></param>
        /// <param name="sessionProcedures"></param>
        /// <param name="userProcedures"></param>
        /// <param name="jobProcedures"></param>
        /// <param name="searchProcedures"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static IXPRemoteSession GetTokenContext(IXPDirectoryProcedures directoryProcedures,
                                                       IXPPortletProcedures portletProcedures,
                                                       IXPQueryProcedures queryProcedures,
                                                       IXPQueryInterfaceProcedures queryInterfaceProcedures,
                                                       IXPSessionProcedures sessionProcedures,
                                                       IXPUserProcedures userProcedures,
                                                       IXPJobProcedures jobProcedures,
                                                       IXPSearchProcedures searchProcedures,
                                                       String token) {
            // Token counterpart of the procedure-based login; likewise it does no logging and no
            // exception conversion.
            return new XPRemoteSession(directoryProcedures,
                                       portletProcedures,
                                       queryProcedures,
                                       queryInterfaceProcedures,
                                       sessionProcedures,
                                       userProcedures,
                                       jobProcedures,
                                       searchProcedures,
                                       token);
        }       

        private static IOKLogger GetLogger()
        {
            // The logger is fetched by component and name on every call rather than held in a
            // field.
            return OpenLogHelper.GetLogger("EDK Portal API", "RemoteSessionFactory");            
        }
    }
}
