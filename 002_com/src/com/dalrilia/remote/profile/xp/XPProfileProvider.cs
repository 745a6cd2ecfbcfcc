/*
 * Wraps a profile provider implementation with function and performance logging and holds the user
 * attached for the session. Provider calls go to impl and log under a logger named after the
 * implementation type. User calls go to the user stored by AttachToUser and log under a user
 * logger. Each method brackets its work with PerformanceBegin/End and FunctionBegin/End and logs
 * failures. It rethrows XPServiceException as is and wraps any other exception in a plain
 * Exception. User calls throw XPServiceException until AttachToUser has succeeded.
 */
using System;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openkernel.log;
namespace com.dalrilia.remote.profile.xp {
	public class XPProfileProvider:IXPSOAPProfileProvider {
                /// <summary>
                /// Holds the full type name of the object passed to a constructor and is used only
                /// to name the provider logger.
                /// </summary>
                private String implName = "";
		internal IXPOOProfileProvider impl;
		/// <summary>
		/// Set by AttachToUser. It stays null until then and is reset to null when the provider
		/// reports no such user.
		/// </summary>
		internal IXPUser user;
        private IOKLogger _providerLogger;
        private IOKLogger _userLogger;

		/// <summary>
		/// Used when the object already implements the XP interface, which happens on the SOAP
		/// binding's test-setting path.
		/// </summary>
		public XPProfileProvider (IXPOOProfileProvider pwsImpl) {
            implName = pwsImpl.GetType().FullName;
			impl = pwsImpl;
		}
		/// <summary>
		/// NativeProfileProvider casts the object to IProfileProvider and throws XPServiceException
		/// if that fails. The implName field still records the original object's type, not the
		/// wrapper's.
		/// </summary>
		public XPProfileProvider (Object pwsImpl) {
            implName = pwsImpl.GetType().FullName;
			impl = new NativeProfileProvider(pwsImpl);
		}
		
		
		public virtual void Initialize(String[] PropertyList, XPNamedValue[] ProfileSourceInfo) {
            String thisFunctionName = "Initialize";
            // In verbose mode the begin entry includes both argument arrays, formatted by
            // ObjectArrayToString.
            if (OpenLogHelper.IsVerboseLogging()) {
                    XPStringBuilder buf = new XPStringBuilder("Initialize args PropertyList=");
                    buf.Append(ObjectArrayToString(PropertyList));
                    buf.Append(" \nProfileSourceInfo=");
                    buf.Append(ObjectArrayToString(ProfileSourceInfo));
                    GetProviderLogger().FunctionBegin(buf.ToString());
            } else {
                GetProviderLogger().FunctionBegin(thisFunctionName);
            }
            // The token pairs with PerformanceEnd in finally, so the duration is recorded on both
            // success and failure.
            long flowControlProfilingToken = GetProviderLogger().PerformanceBegin();
            try {
                impl.Initialize(PropertyList,ProfileSourceInfo);
				
            }catch (XPServiceException xpse) {
                LogServiceExceptionFailureIn(GetProviderLogger(), thisFunctionName, xpse);
                throw xpse;
            } catch (Exception e) {
                LogUnexpectedExceptionFailureIn(GetProviderLogger(), thisFunctionName, e);
                // A non-service exception is wrapped with the original as its inner exception.
                // Callers that catch only XPServiceException, such as the SOAP binding, let it
                // pass unchanged.
                throw new Exception(e.Message, e);
            } finally {
                GetProviderLogger().PerformanceEnd(thisFunctionName, flowControlProfilingToken);
                GetProviderLogger().FunctionEnd(thisFunctionName);
            }
        }
		public virtual String GetGlobalSignature() {
					String returnval = null;
					long flowControlProfilingToken = GetProviderLogger().PerformanceBegin();
                    String thisFunctionName = "GetGlobalSignature";
					try {
					        GetProviderLogger().FunctionBegin(thisFunctionName);
							returnval=impl.GetGlobalSignature();
							return returnval;
					}catch (XPServiceException xpse) {
                        LogServiceExceptionFailureIn(GetProviderLogger(), thisFunctionName, xpse);
                        throw xpse;
                    } catch (Exception e) {
                        LogUnexpectedExceptionFailureIn(GetProviderLogger(), thisFunctionName, e);
                        throw new Exception(e.Message, e);
                    } finally {
                        GetProviderLogger().PerformanceEnd(thisFunctionName, flowControlProfilingToken);
                        // The return value is logged only when it is non-null and verbose logging
                        // is on. After a failure returnval is still null, so only the function
                        // name is logged.
                        if (((object)returnval != null) && OpenLogHelper.IsVerboseLogging()) {
                            GetProviderLogger().FunctionEnd("GetGlobalSignature returns " + returnval);
                        } else {
                            GetProviderLogger().FunctionEnd(thisFunctionName);
                        }
                    }					
		}
		public virtual int AttachToUser(int UserID,String LoginName, String UniqueName, String LastSignature) {
                    bool functionSuccess = false;
                    // The detailed begin entry also requires function logging to be enabled. It
                    // includes the names and last signature but not UserID.
                    if (OpenLogHelper.IsVerboseLogging() && GetProviderLogger().IsFunctionEnabled()) {  
                        XPStringBuilder buf = new XPStringBuilder("AttachToUser");
                        buf.Append(" args LoginName=");
                        buf.Append(LoginName);
                        buf.Append(" UniqueName=");
                        buf.Append(UniqueName);
                        buf.Append(" LastSignature=");
                        buf.Append(LastSignature);
                        GetProviderLogger().FunctionBegin(buf.ToString());
                    } else {
                        GetProviderLogger().FunctionBegin("AttachToUser");
                    }
					long flowControlProfilingToken = GetProviderLogger().PerformanceBegin();
                    int returnCode = 0;

					try {
						// Each successful attach replaces the stored user, so later user calls act
						// on the most recently attached one.
						user = impl.AttachToUser(UserID, LoginName,UniqueName,LastSignature);
						functionSuccess = true;
                        return returnCode;
					} catch (XPServiceException xpse) {
                            // A missing user is treated as a normal outcome. The user is cleared
                            // and the status code is returned instead of thrown, and marking
                            // success makes the verbose end entry read "AttachToUser returns "
                            // plus the code plus " (No such user) ".
                            if (xpse.GetStatusCode() == XPConstants.PWS_NO_SUCH_USER) {
                                user = null;
                                returnCode = XPConstants.PWS_NO_SUCH_USER;
                                functionSuccess = true;
                                return returnCode;
                            } else {
                            LogServiceExceptionFailureIn(GetProviderLogger(), "AttachToUser", xpse);
                            throw xpse;
                            }
					} catch (Exception e) {
                        LogUnexpectedExceptionFailureIn(GetProviderLogger(), "AttachToUser", e);
                        throw new Exception(e.Message, e);
                    } finally {
                        GetProviderLogger().PerformanceEnd("AttachToUser", flowControlProfilingToken);
                        if (functionSuccess && OpenLogHelper.IsVerboseLogging()) {
                            GetProviderLogger().FunctionEnd("AttachToUser returns " + returnCode + translateReturnCode(returnCode));
                        } else {
                            GetProviderLogger().FunctionEnd("AttachToUser");
                        }
                    }
        }

        /// <summary>
        /// Returns a suffix for log entries. For example, 0 gives " (OK) ", while a code such as 5
        /// that is not PWS_NO_SUCH_USER gives " (5 is unknown as a PWS service code) ".
        /// </summary>
        private String translateReturnCode(int retval) {
            if (retval == 0) return " (OK) ";
            else if (retval == XPConstants.PWS_NO_SUCH_USER) return " (No such user) ";
            else return " (" + retval + " is unknown as a PWS service code) ";
        }


        public virtual String GetUserSignature()  {
			    String returnVal = "";
                bool functionSuccess = false;
                // The user logger is fetched before the validity check. With no user attached it
                // is an uncached logger named "(IUser) " alone.
                long flowControlProfilingToken = GetUserLogger().PerformanceBegin();
                GetUserLogger().FunctionBegin("GetUserSignature");
		try {
          // Throws before the user is touched when no attach has succeeded. The exception is
          // logged inside assertValidUser, caught below, logged again as a service failure and
          // rethrown.
          assertValidUser("GetUserSignature");
          returnVal = user.GetUserSignature();
          functionSuccess = true;
          return returnVal;
        } catch (XPServiceException xpse) {
          LogServiceExceptionFailureIn(GetUserLogger(), "GetUserSignature", xpse);
                   throw xpse;
        } catch (Exception e) {
          LogUnexpectedExceptionFailureIn(GetUserLogger(), "GetUserSignature", e);
                   throw new Exception(e.Message, e);
        } finally {
          GetUserLogger().PerformanceEnd("GetUserSignature", flowControlProfilingToken);
          if (functionSuccess && OpenLogHelper.IsVerboseLogging()) {
                        GetUserLogger().FunctionEnd("GetUserSignature returns " + returnVal);
              } else {
                        GetUserLogger().FunctionEnd("GetUserSignature");
                    }
        }
        }
        public virtual XPNamedValue[] GetUserProperties()  {
			    XPNamedValue[] returnVal = null;
                bool functionSuccess = false;
                long flowControlProfilingToken = GetUserLogger().PerformanceBegin();
                GetUserLogger().FunctionBegin("GetUserProperties");
		try {
          assertValidUser("GetUserProperties");
          // Whatever array the user returns is passed back unchanged. NativeUser builds a fresh
          // copy for each call.
          returnVal = user.GetUserProperties();
          functionSuccess = true;
          return returnVal;
        } catch (XPServiceException xpse) {
          LogServiceExceptionFailureIn(GetUserLogger(), "GetUserProperties", xpse);
                   throw xpse;
        } catch (Exception e) {
          LogUnexpectedExceptionFailureIn(GetUserLogger(), "GetUserProperties", e);
                   throw new Exception(e.Message, e);
        } finally {
          GetUserLogger().PerformanceEnd("GetUserProperties", flowControlProfilingToken);
          if (functionSuccess && OpenLogHelper.IsVerboseLogging()) {
                        XPStringBuilder buf = new XPStringBuilder("GetUserProperties");
                        buf.Append(" returns ");
                        // The verbose end entry lists the count and each returned pair, using
                        // ObjectArrayToString.
                        buf.Append(ObjectArrayToString(returnVal));
                        GetUserLogger().FunctionEnd(buf.ToString());
              } else {
                        GetUserLogger().FunctionEnd("GetUserProperties");
                    }
        }
        }
        public virtual void Shutdown() {
          long flowControlProfilingToken = GetProviderLogger().PerformanceBegin();
		try {
                    GetProviderLogger().FunctionBegin("Shutdown");
                    // Shutdown does not clear the stored user.
                    impl.Shutdown();
		} catch (XPServiceException xpse) {
                    LogServiceExceptionFailureIn(GetProviderLogger(), "Shutdown", xpse);
                    throw xpse;
		} catch (Exception e) {
                    LogUnexpectedExceptionFailureIn(GetProviderLogger(), "Shutdown", e);
                    throw new Exception(e.Message, e);
		} finally {
                    GetProviderLogger().PerformanceEnd("Shutdown", flowControlProfilingToken);
                    GetProviderLogger().FunctionEnd("Shutdown");
		}
        }

        private IOKLogger GetProviderLogger() {
            // Created on first use and named "(IProfileProvider) " plus the wrapped type name. It
            // stays cached for this object's lifetime.
            if (_providerLogger == null)
                _providerLogger = OpenLogHelper.GetLogger("EDK Profile Web Services", "(IProfileProvider) " + implName);
            return _providerLogger;
        }
        private IOKLogger GetUserLogger() {
            // Only a logger built after a user is attached is cached, named after that user's
            // implementation type. It is kept even if a different user is attached later.
            if (_userLogger == null) {
                if (user == null)
                    return OpenLogHelper.GetLogger("EDK Profile Web Services", "(IUser) ");
                _userLogger = OpenLogHelper.GetLogger("EDK Profile Web Services", "(IUser) " + user.GetImplName());
            }
            return _userLogger;
        }
        /// <summary>
        /// Records the function name, the service message and the status code along with the
        /// exception.
        /// </summary>
        private void LogServiceExceptionFailureIn(IOKLogger logger, String functionName, XPServiceException xpse) {
            logger.Error(xpse, "{0} failed, service exception {1} status code {2}",
                         functionName, xpse.GetMessage(), xpse.GetStatusCode());
        }
        private void LogUnexpectedExceptionFailureIn(IOKLogger logger, String functionName, Exception e) {
            logger.Error(e, "{0} failed, exception {1}", functionName, e.Message);
        }
        /// <summary>
        /// Builds a readable list for log entries. For example, ["a","b"] gives "(2) [ a \nb ]", an
        /// empty array gives "(0) [ ]", and null gives "(null) ". Null entries print as "null".
        /// </summary>
        private String ObjectArrayToString(Object[] entries) {
            XPStringBuilder buf = new XPStringBuilder();
            if (entries == null) {
                buf.Append("(null) ");
            } else {
                buf.Append("(");buf.Append(entries.Length);buf.Append(") [ ");
                for (int i=0; i<entries.Length; ++i) {
                    buf.Append((entries[i]==null) ? "null" : entries[i].ToString());
                    buf.Append(' ');
                    if (i<entries.Length-1) buf.Append('\n');
                }
                buf.Append("]");
            }
            return buf.ToString();
        }

        /// <summary>
        /// Guards every user call. With no attached user it logs and throws an XPServiceException
        /// that names the calling method.
        /// </summary>
        private void assertValidUser(String userMethodName) {
            if (user == null) {
                XPServiceException xpse = new XPServiceException("Call to " + userMethodName + " without a valid user");
                GetUserLogger().Error(xpse, "{0}: {1}", userMethodName, xpse.Message);
                throw xpse;
            }
        }
	}
}
