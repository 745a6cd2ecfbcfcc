/*
 * Wraps a container provider so that the crawler can call it through a paged interface, adding
 * function and timing logs and status-code handling around each call. Initialize and Shutdown go
 * straight to the wrapped provider. AttachToContainer stores the container it returns and clears
 * the four list caches. Each paging method fetches its full list from the attached container once,
 * caches it, and hands it out in chunks taken from the front. Failures are logged at a level
 * chosen by status code and rethrown, except that AttachToContainer returns a positive service
 * status code instead.
 */
namespace com.dalrilia.remote.crawler.xp {

using System;
using XPArrayList = com.dalrilia.openfoundation.util.XPArrayList;
using XPStringBuilder = com.dalrilia.openfoundation.util.XPStringBuilder;
using IOKLogger = com.dalrilia.openkernel.log.IOKLogger;
using LogHelper = com.dalrilia.remote.util.xp.OpenLogHelper;
using XPNamedValue = com.dalrilia.remote.util.xp.XPNamedValue;
using XPServiceException = com.dalrilia.remote.xp.XPServiceException;

/// <summary>
/// Each instance holds one wrapped provider, one attached container at a time, one cache per paged
/// list, and a message collector that the provider receives in Initialize and that GetLogEntries
/// drains.
/// </summary>
public class XPContainerProvider : IXPSOAPContainerProvider
{

    /// <summary>
    /// Uses the given provider unchanged, and labels the provider logger with the fixed text set
    /// here rather than with a type name.
    /// </summary>
    public XPContainerProvider(IXPOOContainerProvider cwsImpl)
    {
        cwslogger = new XPCWSLogger();
        containerProviderImplName = "test CWS implementation";
        impl = cwsImpl;
    }

    /// <summary>
    /// Wraps an arbitrary provider object in NativeContainerProvider and labels the provider logger
    /// with that object's full runtime type name. A null argument makes GetType throw, so
    /// construction fails.
    /// </summary>
    public XPContainerProvider(object cwsImpl)
    {
        cwslogger = new XPCWSLogger();
        containerProviderImplName = cwsImpl.GetType().FullName;
        impl = new NativeContainerProvider(cwsImpl);
    }

    /// <summary>
    /// Returns CWS_STATUS_OK when the provider attaches, or the status code of a service exception
    /// when that code is positive. Example: a service exception with status 5 makes the method
    /// return 5, while status 0 or -1 is logged and rethrown like any other exception.
    /// </summary>
    public virtual int AttachToContainer(string sContainerLocation, int nHint, string Locale)
    {
        int result = XPConstants.CWS_STATUS_OK;
        bool passed = false;
        // The caches are cleared before the attach is tried, so even a failed attach discards
        // unread items. The container field is replaced only on success, so after a failure the
        // previous container stays attached.
        docCache = null;
        containerCache = null;
        userCache = null;
        groupCache = null;
        if (LogHelper.IsVerboseLogging())
        {
            XPStringBuilder tb = new XPStringBuilder("AttachToContainer sLocation=");
            tb.Append(sContainerLocation);
            tb.Append(" \nnHint=");
            tb.Append(nHint);
            tb.Append(" Locale=");
            tb.Append(Locale);
            ProviderLogger.FunctionBegin(tb.ToString());
        }
        else
        {
            ProviderLogger.FunctionBegin("AttachToContainer");
        }
        long t = ProviderLogger.PerformanceBegin();
        try
        {
            container = impl.AttachToContainer(sContainerLocation, nHint, Locale);
            result = XPConstants.CWS_STATUS_OK;
            // passed marks a normal or status-code return, so the finally block can log the
            // returned value. For rethrown exceptions it stays false.
            passed = true;
            return result;
        }
        catch (XPServiceException xpse)
        {
            if (xpse.GetStatusCode() > 0)
            {
                result = xpse.GetStatusCode();
                LogServiceExceptionFailureIn(ProviderLogger, "AttachToContainer", xpse);
                passed = true;
                return result;
            }
            else
            {
                LogAndRethrow(ProviderLogger, "AttachToContainer", xpse);
                // This return is never reached, because LogAndRethrow ends by throwing in every
                // path. It exists only because the method must return an int.
                return 0;
            }
        }
        catch (Exception e)
        {
            LogAndRethrow(ProviderLogger, "AttachToContainer", e);
            return 0;
        }
        finally
        {
            ProviderLogger.PerformanceEnd("AttachToContainer", t);
            // The detailed end message, with the text from CWSStatusCodeToString, is built only
            // when a result exists and verbose function logging is on. Otherwise only the plain
            // name is logged.
            if (passed && LogHelper.IsVerboseLogging() && ProviderLogger.IsFunctionEnabled())
            {
                XPStringBuilder tb = new XPStringBuilder("AttachToContainer return value=");
                tb.Append(result);
                tb.Append(" (");
                tb.Append(CWSStatusCodeToString(result));
                tb.Append(")");
                ProviderLogger.FunctionEnd(tb.ToString());
            }
            else
            {
                ProviderLogger.FunctionEnd("AttachToContainer");
            }
        }
    }

    /// <summary>
    /// Returns up to nMaxContainers child containers per call from a list fetched once per attach.
    /// Example: with 5 children, three calls asking for 3 return 3, 2 and then 0 items. The cache
    /// stays empty until AttachToContainer resets it to null.
    /// </summary>
    public virtual XPChildContainer[] GetChildContainers(int nMaxContainers)
    {
        XPChildContainer[] result = null;
        bool passed = false;
        ContainerLogger.FunctionBegin("GetChildContainers");
        if (LogHelper.IsVerboseLogging())
        {
            ContainerLogger.FunctionBegin("GetChildContainers nMaxContainers=" + nMaxContainers);
        }
        long t = ContainerLogger.PerformanceBegin();
        try
        {
            // Throws if nothing is attached. The begin log line is written before this check.
            assertValidContainer("GetChildContainers");
            // A null cache means the list has not been fetched since the last attach. An empty but
            // non-null cache means the list was fully handed out and is not fetched again.
            if (containerCache == null)
            {
                XPChildContainer[] cc = null;
                try
                {
                    cc = container.GetChildContainers();
                }
                catch (Exception e)
                {
                    // LogAndRethrow throws, so cc is used below only when the fetch succeeded.
                    LogAndRethrow(ContainerLogger, "GetChildContainers", e);
                }
                containerCache = new XPArrayList(cc.Length);
                {
                    int i = 0;
                    while (i < cc.Length)
                    {
                        containerCache.Add(cc[i]);
                        i++;
                    }
                }
            }
            int n = nMaxContainers;
            // The count is checked only after the fetch. A non-positive request therefore still
            // loads and caches the list before it throws.
            if (n <= 0)
            {
                XPServiceException xpse = new XPServiceException("Number of requested containers must be positive but was " + n);
                ContainerLogger.Error(xpse, "GetChildContainers: {0}", xpse.Message);
                throw xpse;
            }
            if (n > containerCache.GetSize())
            {
                n = containerCache.GetSize();
            }
            // n is clamped to what remains in the cache, so the array can be shorter than
            // requested, or empty.
            result = new XPChildContainer[n];
            {
                int i = 0;
                while (i < n)
                {
                    // Taking index 0 and then removing it keeps the container's original order and
                    // leaves the rest for the next call.
                    result[i] = (XPChildContainer)containerCache.GetElement(0);
                    containerCache.RemoveAt(0);
                    i++;
                }
            }
            passed = true;
            return result;
        }
        finally
        {
            ContainerLogger.PerformanceEnd("GetChildContainers", t);
            if (passed && LogHelper.IsVerboseLogging())
            {
                // result is non-null here, because passed is set only after result is assigned.
                ContainerLogger.FunctionEnd("GetChildContainers: returned " + result.Length + " containers");
            }
            ContainerLogger.FunctionEnd("GetChildContainers");
        }
    }

    /// <summary>
    /// Guards every container-level method. It checks only that container is set, so it also passes
    /// for a container kept from an earlier attach after a later attach failed.
    /// </summary>
    private void assertValidContainer(string containerMethodName)
    {
        if (container == null)
        {
            // assert because it is a programming error in the Crawler Server 
            XPServiceException xpse = new XPServiceException("Call to " + containerMethodName + " without a valid container");
            ContainerLogger.Error(xpse, "{0}: {1}", containerMethodName, xpse.Message);
            throw xpse;
        }
    }

    /// <summary>
    /// Uses the same fetch-once, take-from-front paging as GetChildContainers, but over the
    /// document list and docCache. Example: 250 documents requested 100 at a time come back as 100,
    /// 100 and 50, then as empty arrays.
    /// </summary>
    public virtual XPChildDocument[] GetChildDocuments(int nMaxDocuments)
    {
        long t = ContainerLogger.PerformanceBegin();
        bool passed = false;
        XPChildDocument[] result = null;
        string methodName = "GetChildDocuments";
        if (LogHelper.IsVerboseLogging())
        {
            ContainerLogger.FunctionBegin("GetChildDocuments nMaxDocuments =" + nMaxDocuments);
        }
        else
        {
            ContainerLogger.FunctionBegin(methodName);
        }
        try
        {
            assertValidContainer(methodName);
            // docCache is null only before the first fetch after an attach. After the fetch,
            // repeated calls drain the cached list instead of asking the container again.
            if (docCache == null)
            {
                XPChildDocument[] cd = null;
                try
                {
                    cd = container.GetChildDocuments();
                }
                catch (Exception e)
                {
                    LogAndRethrow(ContainerLogger, methodName, e);
                }
                docCache = new XPArrayList(cd.Length);
                {
                    int i = 0;
                    while (i < cd.Length)
                    {
                        docCache.Add(cd[i]);
                        i++;
                    }
                }
            }
            int n = nMaxDocuments;
            if (n <= 0)
            {
                XPServiceException xpse = new XPServiceException("Number of requested documents must be positive but was " + n);
                ContainerLogger.Error(xpse, "GetChildDocuments: {0}", xpse.Message);
                throw xpse;
            }
            // When the request exceeds what remains, for example 100 asked with 50 cached, n
            // becomes 50 and the cache is emptied.
            if (n > docCache.GetSize())
            {
                n = docCache.GetSize();
            }
            result = new XPChildDocument[n];
            {
                int i = 0;
                while (i < n)
                {
                    result[i] = (XPChildDocument)docCache.GetElement(0);
                    docCache.RemoveAt(0);
                    i++;
                }
            }
            passed = true;
            return result;
        }
        finally
        {
            ContainerLogger.PerformanceEnd(methodName, t);
            // This count message also requires debug logging to be enabled, a stricter condition
            // than the one GetChildContainers uses.
            if (passed && LogHelper.IsVerboseLogging() && ContainerLogger.IsDebugEnabled())
            {
                ContainerLogger.FunctionEnd("GetChildDocuments: returned " + result.Length + " documents");
            }
            ContainerLogger.FunctionEnd(methodName);
        }
    }

    /// <summary>
    /// Returns the messages held by the collector that the provider received in Initialize. The
    /// array is taken before Clear is called, so it holds the messages present at that point.
    /// </summary>
    public virtual string[] GetLogEntries()
    {
        string[] result = cwslogger.GetAllMessages();
        cwslogger.Clear();
        return result;
    }

    /// <summary>
    /// Returns the container's metadata for the filter as name/value pairs, or an empty array when
    /// the container returns null. Nothing is cached here, unlike the paging methods.
    /// </summary>
    public virtual XPNamedValue[] GetMetaData(string[] aFilter)
    {
        long t = ContainerLogger.PerformanceBegin();
        XPNamedValue[] result = null;
        try
        {
            ContainerLogger.FunctionBegin("GetMetaData");
            assertValidContainer("GetMetaData");
            XPMetaData metaData = null;
            try
            {
                metaData = container.GetMetaData(aFilter);
            }
            catch (Exception e)
            {
                LogAndRethrow(ContainerLogger, "GetMetaData", e);
            }
            // A null result from the container is turned into a zero-length array, so callers and
            // the verbose count log below never see null.
            if (metaData == null)
            {
                result = new XPNamedValue[0];
            }
            else
            {
                result = container.GetMetaData(aFilter).toArray();
            }
            if (LogHelper.IsVerboseLogging())
            {
                ContainerLogger.Debug("GetMetaData returnValue contains {0}  name:value pair(s)", (long)result.Length);
            }
            return result;
        }
        finally
        {
            ContainerLogger.PerformanceEnd("GetMetaData", t);
            ContainerLogger.FunctionEnd("GetMetaData");
        }
    }

    /// <summary>
    /// Passes the data source and crawler name/value pairs to the provider, together with the
    /// message collector that GetLogEntries reads. Failures are logged and rethrown.
    /// </summary>
    public virtual void Initialize(XPNamedValue[] dsInfo, XPNamedValue[] cInfo)
    {
        // ObjectArrayToString walks every entry, so the arrays are formatted only under verbose
        // logging.
        if (LogHelper.IsVerboseLogging())
        {
            XPStringBuilder tb = new XPStringBuilder("Initialize args datasourceInfo=");
            tb.Append(ObjectArrayToString(dsInfo));
            tb.Append(" \ncrawlerInfo=");
            tb.Append(ObjectArrayToString(cInfo));
            ProviderLogger.FunctionBegin(tb.ToString());
        }
        else
        {
            ProviderLogger.FunctionBegin("Initialize");
        }
        long t = ProviderLogger.PerformanceBegin();
        try
        {
            impl.Initialize(dsInfo, cInfo, cwslogger);
        }
        catch (Exception e)
        {
            LogAndRethrow(ProviderLogger, "Initialize", e);
        }
        finally
        {
            ProviderLogger.PerformanceEnd("Initialize", t);
            ProviderLogger.FunctionEnd("Initialize");
        }
    }

    /// <summary>
    /// Pages the container's group entries with the same scheme as GetChildContainers. groupCache
    /// holds the entries not yet returned.
    /// </summary>
    public virtual XPACLEntry[] ListGroups(int nMaxReturns)
    {
        XPACLEntry[] result = null;
        bool passed = false;
        if (LogHelper.IsVerboseLogging())
        {
            ContainerLogger.FunctionBegin("ListGroups arg nMaxReturns=" + nMaxReturns);
        }
        else
        {
            ContainerLogger.FunctionBegin("ListGroups");
        }
        long t = ContainerLogger.PerformanceBegin();
        try
        {
            assertValidContainer("ListGroups");
            if (groupCache == null)
            {
                XPACLEntry[] groups = null;
                try
                {
                    groups = container.ListGroups();
                }
                catch (Exception e)
                {
                    LogAndRethrow(ContainerLogger, "ListGroups", e);
                }
                // The cache is sized to the fetched array, and every entry is copied in, in the
                // container's order.
                groupCache = new XPArrayList(groups.Length);
                {
                    int i = 0;
                    while (i < groups.Length)
                    {
                        groupCache.Add(groups[i]);
                        i++;
                    }
                }
            }
            int n = nMaxReturns;
            if (n <= 0)
            {
                // As in the other paging methods, this check follows the fetch, so a bad count
                // still leaves the group list cached.
                XPServiceException xpse = new XPServiceException("ListGroups: Number of requested groups must be positive but was " + nMaxReturns);
                ContainerLogger.Error(xpse, xpse.GetMessage());
                throw xpse;
            }
            if (n > groupCache.GetSize())
            {
                n = groupCache.GetSize();
            }
            result = new XPACLEntry[n];
            {
                int i = 0;
                while (i < n)
                {
                    result[i] = (XPACLEntry)groupCache.GetElement(0);
                    groupCache.RemoveAt(0);
                    i++;
                }
            }
            passed = true;
            return result;
        }
        finally
        {
            ContainerLogger.PerformanceEnd("ListGroups", t);
            if (passed && LogHelper.IsVerboseLogging() && ContainerLogger.IsFunctionEnabled())
            {
                // The verbose end log lists every returned entry through ObjectArrayToString.
                ContainerLogger.FunctionEnd("ListGroups returns " + ObjectArrayToString(result));
            }
            else
            {
                ContainerLogger.FunctionEnd("ListGroups");
            }
        }
    }

    /// <summary>
    /// Pages the user entries through userCache with the same scheme as ListGroups. Its timing and
    /// end log lines use the name GetUsers.
    /// </summary>
    public virtual XPACLEntry[] ListUsers(int nMaxReturns)
    {
        XPACLEntry[] result = null;
        bool passed = false;
        if (LogHelper.IsVerboseLogging())
        {
            ContainerLogger.FunctionBegin("ListUsers arg nMaxReturns=" + nMaxReturns);
        }
        else
        {
            ContainerLogger.FunctionBegin("ListUsers");
        }
        long t = ContainerLogger.PerformanceBegin();
        try
        {
            assertValidContainer("ListUsers");
            if (userCache == null)
            {
                XPACLEntry[] users = null;
                try
                {
                    users = container.ListUsers();
                }
                catch (Exception e)
                {
                    LogAndRethrow(ContainerLogger, "ListUsers", e);
                }
                userCache = new XPArrayList(users.Length);
                {
                    int i = 0;
                    while (i < users.Length)
                    {
                        userCache.Add(users[i]);
                        i++;
                    }
                }
            }
            int n = nMaxReturns;
            if (n <= 0)
            {
                XPServiceException xpse = new XPServiceException("ListUsers: Number of requested users must be positive but was " + nMaxReturns);
                ContainerLogger.Error(xpse, xpse.GetMessage());
                throw xpse;
            }
            if (n > userCache.GetSize())
            {
                n = userCache.GetSize();
            }
            result = new XPACLEntry[n];
            {
                int i = 0;
                while (i < n)
                {
                    // Each returned entry is removed from userCache, so a later call continues
                    // with the next unreturned user.
                    result[i] = (XPACLEntry)userCache.GetElement(0);
                    userCache.RemoveAt(0);
                    i++;
                }
            }
            passed = true;
            return result;
        }
        finally
        {
            ContainerLogger.PerformanceEnd("GetUsers", t);
            if (passed && LogHelper.IsVerboseLogging() && ContainerLogger.IsFunctionEnabled())
            {
                ContainerLogger.FunctionEnd("GetUsers returns " + ObjectArrayToString(result));
            }
            else
            {
                ContainerLogger.FunctionEnd("GetUsers");
            }
        }
    }

    /// <summary>
    /// Forwards shutdown to the wrapped provider. The attached container and the caches are left as
    /// they are.
    /// </summary>
    public virtual void Shutdown()
    {
        long t = ProviderLogger.PerformanceBegin();
        try
        {
            ProviderLogger.FunctionBegin("Shutdown");
            impl.Shutdown();
        }
        catch (Exception e)
        {
            LogAndRethrow(ProviderLogger, "Shutdown", e);
        }
        finally
        {
            ProviderLogger.PerformanceEnd("Shutdown", t);
            ProviderLogger.FunctionEnd("Shutdown");
        }
    }

    /// <summary>
    /// Set only by a successful AttachToContainer. While it is null, every container-level method
    /// throws through assertValidContainer.
    /// </summary>
    internal IXPContainer container = null;

    /// <summary>
    /// Receives every provider-level call: Initialize, AttachToContainer and Shutdown.
    /// </summary>
    internal IXPOOContainerProvider impl;

    /// <summary>
    /// This cache and the three below are null until first filled after an attach, then shrink as
    /// items are handed out.
    /// </summary>
    internal XPArrayList containerCache;

    internal XPArrayList docCache;

    internal XPArrayList groupCache;

    internal XPArrayList userCache;

    /// <summary>
    /// Created in each constructor, passed to the provider in Initialize, and read by
    /// GetLogEntries.
    /// </summary>
    internal XPCWSLogger cwslogger;

    private IOKLogger _containerProviderLogger = null;

    private IOKLogger _containerLogger = null;

    /// <summary>
    /// Used only in the provider logger's name. Both constructors overwrite this default before any
    /// logging happens.
    /// </summary>
    private string containerProviderImplName = "unknown CWS implementation";

    private IOKLogger ProviderLogger
    {
        get
        {
            // The logger is created on first use and kept, so its name uses the implementation
            // name that the constructor has already set.
            if (_containerProviderLogger == null)
            {
                _containerProviderLogger = LogHelper.GetLogger("EDK Crawler Web Services", "(IContainerProvider) " + containerProviderImplName);
            }
            return _containerProviderLogger;
        }

    }

    // produce a more informative container name in the log
    private IOKLogger ContainerLogger
    {
        get
        {
            // Created once and never reset, so the implementation name comes from whichever
            // container is attached at first use. If that use comes before any attach, as with
            // GetChildContainers' begin line, the label stays "(IContainer) null".
            if (_containerLogger == null)
            {
                string containerImplName = container == null ? "null" : container.GetImplClassName();
                _containerLogger = LogHelper.GetLogger("EDK Crawler Web Services", "(IContainer) " + containerImplName);
            }
            return _containerLogger;
        }
    }

    /// <summary>
    /// Chooses the log level from the status code: Info for CWS_STATUS_NO_LONGER_EXISTS, Error for
    /// CWS_STATUS_NOT_INITIALIZED, and Warn for any other code. The message names the function, the
    /// exception text and the code.
    /// </summary>
    private void LogServiceExceptionFailureIn(IOKLogger logger, string functionName, XPServiceException xpse)
    {
        string message = "{0} failed, service exception {1} status code {2}";
        int statusCode = xpse.GetStatusCode();
        // The status code is boxed once, so the same object fills the third format placeholder in
        // every branch.
        object StatusCode = statusCode;
        if (statusCode == XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
        {
            logger.Info(xpse, message, functionName, xpse.GetMessage(), StatusCode);
        }
        else if (statusCode == XPConstants.CWS_STATUS_NOT_INITIALIZED)
        {
            // ERROR ought to come with a stack trace 
            logger.Error(xpse, message, functionName, xpse.GetMessage(), StatusCode);
        }
        else
        {
            // all other statuses are cwi-related problems
            logger.Warn(xpse, message, functionName, xpse.GetMessage(), StatusCode);
        }
    }

    /// <summary>
    /// Logs service exceptions through the status-based level choice and all other exceptions at
    /// Error. It then throws the same exception instance with a throw statement, which makes this
    /// method the recorded throw point.
    /// </summary>
    private void LogAndRethrow(IOKLogger logger, string functionName, Exception e)
    {
        if (e is XPServiceException)
        {
            LogServiceExceptionFailureIn(logger, functionName, (XPServiceException)e);
        }
        else
        {
            logger.Error(e, "{0} failed, exception {1}", functionName, e.Message);
        }
        Exception wrappedException;
        if (e != null)
        {
            wrappedException = e;
        }
        else
        {
            string message = e.Message;
            if (message == null || message.Equals(""))
            {
                message = "Instance of " + e.GetType().FullName + " was thrown.";
            }
            wrappedException = new Exception(message, e);
        }
        throw wrappedException;
    }

    /// <summary>
    /// Formats an array for log output as its length followed by each entry's ToString. Example:
    /// {"a", "b"} gives "(2) [ a \nb ]". A null entry prints as null, and a null array gives
    /// "(null) ".
    /// </summary>
    private string ObjectArrayToString(object[] entries)
    {
        XPStringBuilder llsb = new XPStringBuilder();
        if (entries == null)
        {
            llsb.Append("(null) ");
        }
        else
        {
            llsb.Append("(");
            llsb.Append(entries.Length);
            llsb.Append(") [ ");
            int i = 0;
            while (i < entries.Length)
            {
                llsb.Append(entries[i] == null ? "null" : entries[i].ToString());
                llsb.Append(' ');
                // The newline is skipped after the last entry, so the closing bracket follows the
                // final entry's space on the same line.
                if (i < entries.Length - 1)
                {
                    llsb.Append('\n');
                }
                i++;
            }
            llsb.Append("]");
        }
        return llsb.ToString();
    }

    // for fat instrumentation
    private string CWSStatusCodeToString(int code)
    {
        // The code is compared with the status constants in a fixed order, and the first match
        // wins. Any other value, such as 42, gives "42 is not a known CWS status code".
        if (code == XPConstants.CWS_STATUS_ACCESS_DENIED)
        {
            return "Access denied";
        }
        else
        {
            if (code == XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
            {
                return "No longer exists";
            }
            else
            {
                if (code == XPConstants.CWS_STATUS_NOT_INITIALIZED)
                {
                    return "Not initialized";
                }
                else
                {
                    if (code == XPConstants.CWS_STATUS_OK)
                    {
                        return "OK";
                    }
                    else
                    {
                        if (code == XPConstants.CWS_STATUS_TEMP_UNAVAILABLE)
                        {
                            return "Temporarily unavailable";
                        }
                        else
                        {
                            return "" + code + " is not a known CWS status code";
                        }
                    }
                }
            }
        }
    }
}

}
