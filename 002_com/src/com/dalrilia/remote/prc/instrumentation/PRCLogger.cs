/*
 * Times and logs one remote call under the fixed label "(remote) methodName". BeforeRemoteCall
 * logs a function begin and stores the start in timeStamp, and AfterRemoteCall passes that value
 * to PerformanceEnd and logs the function end, so they must be called in that order on one
 * instance. ForSearch builds a search-API instance through the parameterless constructor, which
 * leaves logger unset until it is assigned.
 */
using System;
using com.dalrilia.openkernel.log;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.prc.instrumentation
{
    public class PRCLogger
    {
        internal IOKLogger logger;
        private String remoteMethodName;
        internal long timeStamp = 0L;

        public PRCLogger()
        {

        }

        public PRCLogger(String apiName, String methodName)
        {
            logger = OpenLogHelper.GetLogger("EDK Portal API", apiName);
            remoteMethodName = addRemoteKeyword(methodName);
        }

        public static PRCLogger ForSearch()
        {
            PRCLogger searchLogger = new PRCLogger();
            searchLogger.logger = OpenLogHelper.GetLogger("EDK Search API", "Search");
            searchLogger.remoteMethodName = addRemoteKeyword("PortalSearch");
            return searchLogger;
        }

        public virtual void BeforeRemoteCall()
        {
            logger.FunctionBegin(remoteMethodName);
            timeStamp = logger.PerformanceBegin();
        }

        public virtual void AfterRemoteCall()
        {
            logger.PerformanceEnd(remoteMethodName, timeStamp);
            logger.FunctionEnd(remoteMethodName);
        }

        public virtual void LogException(Exception t)
        {
            // Failures are logged at warning level with the label, e.g. "(remote) PortalSearch
            // failed".
            logger.Warn(t, "{0} failed", remoteMethodName);
        }

        private static String addRemoteKeyword(String methodName)
        {
            return "(remote) " + methodName;
        }
    }
}
