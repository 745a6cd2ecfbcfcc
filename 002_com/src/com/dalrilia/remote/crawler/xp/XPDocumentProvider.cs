/*
 * Wraps a crawler implementation so that each provider and document call gets timing, entry/exit
 * logging and exception logging by status before and after it is delegated. A session runs
 * Initialize, then AttachToDocument for each document, after which ListUsers, ListGroups,
 * GetMetaData, GetDocumentSignature and GetDocument act on the attached document, and Shutdown
 * ends it. GetMetaData must run before GetDocument, because it sets the DocFetch flag, the file
 * name and the indexing URL that GetDocument reads. In DocFetch mode GetDocument copies the source
 * file to a randomly named temporary file and returns a URL to it, and Shutdown deletes those
 * copies.
 */
using System;
using System.Security.Cryptography;

using com.dalrilia.remote.xp;

using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.web;

using com.dalrilia.openkernel.log;

using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler.xp
{
	public class XPDocumentProvider : IXPSOAPDocumentProvider
	{
		//The underlying object provided by the implementation author
		private	IXPOODocumentProvider m_impl;

		/// <summary>
		/// Set only by a successful AttachToDocument; the document calls check it through
		/// assertValidDocument.
		/// </summary>
		private IXPDocument document;
		/// <summary>
		/// Handed to the implementation in Initialize; the messages it gathers are drained by
		/// GetLogEntries and discarded at the end of each AttachToDocument.
		/// </summary>
		private XPCWSLogger m_cwslogger = new XPCWSLogger();
		/// <summary>
		/// Users and groups still to be handed out for the attached document; null means not yet
		/// loaded, and AttachToDocument resets both so the next list call reloads them.
		/// </summary>
		private XPArrayList m_userCache = null;
		private XPArrayList m_groupCache = null;

		/// <summary>
		/// The attach arguments are recorded so that GetMetaData can put them into the DocFetch
		/// click-through URL.
		/// </summary>
		private string m_DocLocation;
		private string m_Locale;
		private string m_Signature;

		/// <summary>
		/// Both are set by GetMetaData: the file name feeds the IEFile parameter of DocFetch URLs,
		/// and the indexing URL is what GetDocument returns when DocFetch is off.
		/// </summary>
		private string m_FileName;
		private string m_IndexURL;

		/// <summary>
		/// Chosen per document by GetMetaData and read by GetDocument and Shutdown; it keeps its
		/// last value until the next GetMetaData.
		/// </summary>
		private bool m_UseDocFetch = false;

		//The following fields are only used if UseDocFetch=true
		private int BUFFER_SIZE = 40960;
		/// <summary>
		/// These stay null under the one-argument constructor, so DocFetch mode then fails with a
		/// service exception in GetMetaData or GetDocument.
		/// </summary>
		private string m_docFetchURL;
		private string m_indexFilePath;
		private string m_indexURLPrefix;
		/// <summary>
		/// The copy made by the latest DocFetch GetDocument; it is deleted when the next copy is
		/// made and again at Shutdown.
		/// </summary>
		private XPFile m_tempFile;

		//list of index files to delete
		private XPArrayList m_ArrayList = new XPArrayList();

		private IOKLogger _documentProviderLogger;
		private string implName;
		private IOKLogger _documentLogger;

		//use on subsequent calls because they might attach to a different document
		private IOKLogger GetDocumentLogger()
		{
			// The logger is built once, named after the implementation class of the document
			// attached at the first call (or "null" if none is attached), and reused after that.
			if (_documentLogger == null)
			{
				String documentImplClassName = (document == null) ? "null" : document.GetImplClassName();
				_documentLogger = OpenLogHelper.GetLogger("EDK Crawler Web Services", "(IDocument) " + documentImplClassName);
			}
			return _documentLogger;
		}

		//use to log before we know the name of the document we will attach to
		private IOKLogger GetProviderLogger()
		{
			// implName is set by both constructors from the wrapped object's runtime type, so this
			// name is fixed for the provider's life.
			if (_documentProviderLogger == null)
				_documentProviderLogger = OpenLogHelper.GetLogger("EDK Crawler Web Services", "(IDocumentProvider) " + implName);
			return _documentProviderLogger;
		}

		/*
		A call on any IDocument method is asserting that a document has been attached.
		If not, we throw an exception as documented.  For convenience, this is encapsulated.
		*/
		private void assertValidDocument(String documentMethodName)
		{
			// Throws when no AttachToDocument has succeeded yet. The exception is logged here at
			// Error, and callers with an XPServiceException handler log it a second time.
			if (document == null)
			{
				XPServiceException newXpse =
					new XPServiceException("Call to " + documentMethodName + " without a valid document");
				GetDocumentLogger().Error(newXpse,
				                          "{0}: {1}", documentMethodName, newXpse.Message);
				throw newXpse;
			}
		}

		//use this characteristic of an ObjectOriented language to do logging in one place
		private void LogServiceExceptionFailureIn(IOKLogger logger, String functionName, XPServiceException xpse)
		{
			// log the complete msg and the cws status code of the exception.
			String addlInfoLog = "{0} failed, service exception {1} status code {2}";

			// The log level follows the status: no-longer-exists goes to Info, not-initialized to
			// Error, and any other code to Warn.
			int cwsStatus = xpse.GetStatusCode();
			object oStatus = cwsStatus;

			if (cwsStatus == XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
			{
				logger.Info(xpse, addlInfoLog, functionName, xpse.GetMessage(), oStatus);
			}
			else if (cwsStatus == XPConstants.CWS_STATUS_NOT_INITIALIZED)
			{
				logger.Error(xpse, addlInfoLog, functionName, xpse.GetMessage(), oStatus);
			}
			else
			{
				logger.Warn(xpse, addlInfoLog, functionName, xpse.GetMessage(), oStatus);
			}
		}
		/*
		Helper method to log exception before rethrowing.
		Highly coupled with the containing class.
		*/
		private void LogAndRethrow(IOKLogger logger, String functionName, System.Exception e)
		{
			// Always ends by throwing the same exception object, so statements after a call to
			// this method in the callers never run.
			if (e is XPServiceException)
			{
				LogServiceExceptionFailureIn(logger, functionName, (XPServiceException)e);
			}
			else
			{
				logger.Error(e, "{0} failed, exception {1}", functionName, e.Message);
			}
			throw e;
		}

		/// <summary>
		/// Used when the implementation already implements IXPOODocumentProvider; the DocFetch
		/// fields stay null.
		/// </summary>
		public XPDocumentProvider(IXPOODocumentProvider cwsImpl)
		{
			//set the logger
			implName = cwsImpl.GetType().FullName;

			m_impl = cwsImpl;
		}
		/// <summary>
		/// Wraps an arbitrary object in NativeDocumentProvider and records the DocFetch page, the
		/// directory that temp copies go to and the URL prefix that reaches them.
		/// </summary>
		public XPDocumentProvider(System.Object cwsImpl,
		                          String docFetchURL,
		                          String indexFilePath,
		                          String indexURLPrefix)
		{
			implName = cwsImpl.GetType().FullName;

			m_docFetchURL = docFetchURL;
			m_indexFilePath = indexFilePath;
			m_indexURLPrefix = indexURLPrefix;

			m_impl = new NativeDocumentProvider(cwsImpl);
		}

		public virtual void  Initialize(XPNamedValue[] dsInfo)
		{
			long perfStartTime = GetProviderLogger().PerformanceBegin();
			try
			{
				// Each datasource value is logged only when verbose and function logging are both
				// on, one entry per line, with null entries written as null.
				if (OpenLogHelper.IsVerboseLogging() && GetProviderLogger().IsFunctionEnabled())
				{
					XPStringBuilder argsBuf = new XPStringBuilder("Initialize, arg datasourceInfo = [ ");
					if (dsInfo == null)
						argsBuf.Append("null");
					else
					{
						for (int i = 0; i < dsInfo.Length; i++)
						{
							argsBuf.Append(dsInfo[i] != null ? dsInfo[i].ToString() : "null");
							argsBuf.Append(' ');
							if (i < dsInfo.Length - 1)
								argsBuf.Append('\n');
						}
					}
					argsBuf.Append("]");
					GetProviderLogger().FunctionBegin(argsBuf.ToString());
				}
				else
				{
					GetProviderLogger().FunctionBegin("Initialize");
				}

				// The implementation receives the shared message logger here, so whatever it logs
				// becomes readable through GetLogEntries.
				m_impl.Initialize(dsInfo, m_cwslogger);
			}
			catch (XPServiceException xpse)
			{
				// Service exceptions are logged by status and rethrown, and any other exception
				// goes through LogAndRethrow; either way the finally block records the timing and
				// the exit.
				LogServiceExceptionFailureIn(GetProviderLogger(), "Initialize", xpse);
				throw xpse;
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetProviderLogger(), "Initialize", e);
			}
			finally
			{
				GetProviderLogger().PerformanceEnd("Initialize", perfStartTime);
				GetProviderLogger().FunctionEnd("Initialize");
			}
		}
		public virtual String[] GetLogEntries()
		{
			// Returns the collected messages and empties the list, so each message is reported
			// once; a second call with nothing logged in between returns an empty array.
			String[] result = m_cwslogger.GetAllMessages();
			m_cwslogger.Clear();
			return result;
		}
		public virtual int AttachToDocument(String sDocumentLocation, String Locale, String Signature)
		{
			//Perf may be a bit off since we don't really use a provider or document, but no big deal
			long perfStartTime = GetProviderLogger().PerformanceBegin();

			// Set only on the paths that return a status, so the exit log includes the return
			// value only then; on a rethrow only the method name is logged.
			bool weFinishedTheLogMsg = false;

			if (OpenLogHelper.IsVerboseLogging() && GetProviderLogger().IsFunctionEnabled())
			{
				XPStringBuilder argsBuf = new XPStringBuilder("AttachToDocument args sDocumentLocation=");
				argsBuf.Append(sDocumentLocation);
				argsBuf.Append(" \nLocale=");
				argsBuf.Append(Locale);
				argsBuf.Append(" \nSignature=");
				argsBuf.Append(Signature);
				GetProviderLogger().FunctionBegin(argsBuf.ToString());
			}
			else
			{
				GetProviderLogger().FunctionBegin("AttachToDocument");
			}

			//Reset our caches
			m_userCache = null;
			m_groupCache = null;

			//Assume success
			int retVal = XPConstants.CWS_STATUS_OK;
			try
			{
				//Call the underlying implementation's AttachToDocument, the object we give back is an IXPDocument
				document = m_impl.AttachToDocument(sDocumentLocation, Locale, Signature);

				//Record the arguments
				m_DocLocation = sDocumentLocation;
				m_Locale = Locale;
				m_Signature = Signature;

				retVal = XPConstants.CWS_STATUS_OK;
				weFinishedTheLogMsg = true;
				return retVal;
			}
			catch (XPServiceException xpse)
			{
				// A positive status code is treated as a result rather than an error: a service
				// exception carrying, for example, the access-denied code is returned as that code
				// and nothing is thrown. Codes of zero or below are logged and rethrown.
				int statusCode = xpse.GetStatusCode();

				//If a status code was given, just return it
				if (statusCode > 0)
				{
					retVal = statusCode;
					weFinishedTheLogMsg = true;
					return retVal;
				}
				else
				{
					LogServiceExceptionFailureIn(GetProviderLogger(), "AttachToDocument", xpse);
					throw xpse;
				}
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetProviderLogger(), "AttachToDocument", e);
				//Silence compiler warnings
				return 0;
			}
			finally
			{
				// Messages the implementation logged during the attach are dropped from the shared
				// list here, on success and on failure alike.
				m_cwslogger.Clear();
				GetProviderLogger().PerformanceEnd("AttachToDocument", perfStartTime);
				if (OpenLogHelper.IsVerboseLogging() && weFinishedTheLogMsg != false)
				{
					XPStringBuilder retValBuf = new XPStringBuilder("AttachToDocument return value = ");
					retValBuf.Append(retVal);
					retValBuf.Append(" (");
					retValBuf.Append(CWSStatusCodeToString(retVal));
					retValBuf.Append(')');
					GetProviderLogger().FunctionEnd(retValBuf.ToString());
				}
				else
				{
					GetProviderLogger().FunctionEnd("AttachToDocument");
				}
			}
		}
		/// <summary>
		/// Turns status codes into readable text for the exit log; an unknown code such as 7 yields
		/// "7 is not a known CWS status code".
		/// </summary>
		private String CWSStatusCodeToString(int code)
		{
			if (code == XPConstants.CWS_STATUS_ACCESS_DENIED)
				return "Access denied";
			else if (code == XPConstants.CWS_STATUS_NO_LONGER_EXISTS)
				return "No longer exists";
			else if (code == XPConstants.CWS_STATUS_NOT_INITIALIZED)
				return "Not initialized";
			else if (code == XPConstants.CWS_STATUS_OK)
				return "OK";
			else if (code == XPConstants.CWS_STATUS_TEMP_UNAVAILABLE)
				return "Temporarily unavailable";
			else
				return "" + code + " is not a known CWS status code";
		}

		/// <summary>
		/// Pages through the attached document's users. The first call after an attach loads them
		/// all into m_userCache, and each call then removes and returns up to nMaxReturns of them
		/// from the front. With 5 users and nMaxReturns 2, successive calls return 2, 2 and 1
		/// entries, then empty arrays, because the drained cache stays non-null until the next
		/// attach.
		/// </summary>
		public virtual XPACLEntry[] ListUsers(int nMaxReturns)
		{
			long perfStartTime = GetDocumentLogger().PerformanceBegin();

			bool weFinishedTheLogMsg = false;

			if (OpenLogHelper.IsVerboseLogging())
			{
				GetDocumentLogger().FunctionBegin("ListUsers arg nMaxReturns=" + nMaxReturns);
			}
			else
			{
				GetDocumentLogger().FunctionBegin("ListUsers");
			}

			XPACLEntry[] results = null;
			try
			{
				assertValidDocument("ListUsers");
				//Initialize cache if need be
				if (m_userCache == null)
				{
					results = document.ListUsers();
					m_userCache = new XPArrayList(results.Length);

					//copy users into cache
					for (int i = 0; i < results.Length; i++)
						m_userCache.Add(results[i]);
				}

				//Return as many users as were requested, but no more
				int maxRet = nMaxReturns;
				// A zero or negative count is rejected even when the cache is empty; the check
				// runs after loading, so the first call still fills the cache.
				if (maxRet <= 0)
				{
					XPServiceException nmre = new XPServiceException("Number of requested users must be positive.");
					weFinishedTheLogMsg = false;
					throw nmre;
				}
				if (maxRet > m_userCache.GetSize())
					maxRet = m_userCache.GetSize();
				results = new XPACLEntry[maxRet];

				//copy users into return array
				for (int i = 0; i < maxRet; i++)
				{
					// Taking index 0 and removing it each time keeps the cache holding only the
					// users not yet returned.
					results[i] = (XPACLEntry)m_userCache.GetElement(0);
					m_userCache.RemoveAt(0);
				}
				weFinishedTheLogMsg = true;
				return results;
			}
			catch (XPServiceException xpse)
			{
				LogServiceExceptionFailureIn(GetDocumentLogger(), "ListUsers", xpse);
				throw xpse;
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetDocumentLogger(), "ListUsers", e);
				//Silence compiler warnings
				return null;
			}
			finally
			{
				GetDocumentLogger().PerformanceEnd("ListUsers", perfStartTime);
				// The returned entries are listed in the exit log only on success and only with
				// verbose and function logging on.
				if (weFinishedTheLogMsg && OpenLogHelper.IsVerboseLogging() && GetDocumentLogger().IsFunctionEnabled())
				{
					XPStringBuilder retValBuf = new XPStringBuilder("ListUsers return =  ");
					if (results == null)
						retValBuf.Append("null");
					else
					{
						retValBuf.Append("(");
						retValBuf.Append(results.Length);
						retValBuf.Append(") [");
						for (int i = 0; i < results.Length; i++)
						{
							retValBuf.Append(results[i] == null ? "null" : results[i].ToString());
							retValBuf.Append(' ');
							if (i < results.Length - 1)
								retValBuf.Append('\n');
						}
						retValBuf.Append("]");
					}
					GetDocumentLogger().FunctionEnd(retValBuf.ToString());
				}
				else
				{
					GetDocumentLogger().FunctionEnd("ListUsers");
				}
			}
		}
		/// <summary>
		/// Pages through groups in the same way ListUsers pages through users, using m_groupCache.
		/// Exceptions here pass straight to the caller; only the timing and exit logging in the
		/// finally block run for them.
		/// </summary>
		public virtual XPACLEntry[] ListGroups(int nMaxReturns)
		{
			XPACLEntry[] results = null;
			bool weFinishedTheLogMsg = false;
			long perfStartTime = GetDocumentLogger().PerformanceBegin();

			if (OpenLogHelper.IsVerboseLogging())
			{
				GetDocumentLogger().FunctionBegin("ListGroups arg nMaxReturns=" + nMaxReturns);
			}
			else
			{
				GetDocumentLogger().FunctionBegin("ListGroups");
			}

			try
			{
				assertValidDocument("ListGroups");
				// Initialize cache if need be
				if (m_groupCache == null)
				{
					results = document.ListGroups();
					m_groupCache = new XPArrayList(results.Length);

					// copy groups into cache
					for (int i = 0; i < results.Length; i++)
						m_groupCache.Add(results[i]);
				}

				// Return as many groups as were requested, but no more
				int maxRet = nMaxReturns;
				// Zero or negative counts are rejected after the cache has been loaded, as in
				// ListUsers.
				if (maxRet <= 0)
					throw new XPServiceException("Number of requested groups must be positive.");
				if (maxRet > m_groupCache.GetSize())
					maxRet = m_groupCache.GetSize();
				results = new XPACLEntry[maxRet];

				// copy groups into return array
				for (int i = 0; i < maxRet; i++)
				{
					results[i] = (XPACLEntry)m_groupCache.GetElement(0);
					m_groupCache.RemoveAt(0);
				}
				weFinishedTheLogMsg = true;
				return results;
			}
			finally
			{
				GetDocumentLogger().PerformanceEnd("ListGroups", perfStartTime);
				if (OpenLogHelper.IsVerboseLogging() && GetDocumentLogger().IsFunctionEnabled() && weFinishedTheLogMsg != false)
				{
					XPStringBuilder retValBuf = new XPStringBuilder("ListGroups return = ");
					if (results == null)
						retValBuf.Append("null");
					else
					{
						retValBuf.Append("(");
						retValBuf.Append(results.Length);
						retValBuf.Append(") [");
						for (int i = 0; i < results.Length; i++)
						{
							retValBuf.Append(results[i] == null ? "null" : results[i].ToString());
							retValBuf.Append(' ');
						}
						retValBuf.Append("]");
					}
					GetDocumentLogger().FunctionEnd(retValBuf.ToString());
				}
				else
				{
					GetDocumentLogger().FunctionEnd("ListGroups");
				}
			}
		}
		/// <summary>
		/// Fetches the document's metadata, then, depending on its DocFetch flag, either builds a
		/// click-through URL that points at the DocFetch page or checks that the implementation
		/// supplied both an indexing URL and a click-through URL. The flag, the file name and the
		/// indexing URL are kept in fields for GetDocument.
		/// </summary>
		public virtual XPNamedValue[] GetMetaData(String[] aFilter)
		{
			long perfStartTime = GetDocumentLogger().PerformanceBegin();
			bool weFinishedTheLogMsg = false;

			// With verbose function logging on, the filter count is logged first and then each
			// name in quotes, one per line; a null array or a null entry is written as null.
			if (OpenLogHelper.IsVerboseLogging() && GetDocumentLogger().IsFunctionEnabled())
			{
				if (aFilter == null)
				{
					GetDocumentLogger().FunctionBegin("GetMetaData args aFilter = null");
				}
				else
				{
					XPStringBuilder argStr = new XPStringBuilder("GetMetadata args aFilter = { ");
					argStr.Append("(");
					argStr.Append(aFilter.Length);
					argStr.Append(") [ ");
					for (int i = 0; i < aFilter.Length; i++)
					{
						if (aFilter[i] == null)
							argStr.Append("null");
						else
						{
							argStr.Append('"');
							argStr.Append(aFilter[i]);
							argStr.Append('"');
						}
						argStr.Append(' ');
						if (i < aFilter.Length - 1)
							argStr.Append('\n');
					}
					argStr.Append(" ] }");
					GetDocumentLogger().FunctionBegin(argStr.ToString());
				}
			}
			else
			{
				GetDocumentLogger().FunctionBegin("GetMetaData");
			}

			XPNamedValue[] results = null;
			try
			{
				assertValidDocument("GetMetaData");
				XPMetaData metaData = document.GetMetaData(aFilter);

				if (metaData == null)
				{
					XPServiceException x = new XPServiceException("No metadata returned");
					GetDocumentLogger().Error(x, "GetMetaData: implementation returned null metadata");
					throw x;
				}

				m_UseDocFetch = metaData.getUseDocFetch();

				//cache the file name
				m_FileName = metaData.getFileName();

				if (m_UseDocFetch)
				{
					//Make sure we have a docFetchURL to use
					if (m_docFetchURL == null)
						throw new XPServiceException("No DocFetch servlet or server page specified");

					// The URL carries path, locale, contentType, signature and IEFile, each
					// URL-encoded as UTF-8, and it replaces any click-through URL the
					// implementation had set.
					XPStringBuilder docSelectURLBuf = new XPStringBuilder();
					docSelectURLBuf.Append(m_docFetchURL);
					docSelectURLBuf.Append("?path=");
					docSelectURLBuf.Append(XPHttpUtility.UrlEncode(m_DocLocation, "UTF-8"));
					docSelectURLBuf.Append("&locale=");
					docSelectURLBuf.Append(XPHttpUtility.UrlEncode(m_Locale, "UTF-8"));
					docSelectURLBuf.Append("&contentType=");
					docSelectURLBuf.Append(XPHttpUtility.UrlEncode(metaData.getContentType(), "UTF-8"));
					docSelectURLBuf.Append("&signature=");
					docSelectURLBuf.Append(XPHttpUtility.UrlEncode(m_Signature, "UTF-8"));
					docSelectURLBuf.Append("&IEFile=");
					docSelectURLBuf.Append(XPHttpUtility.UrlEncode(m_FileName, "UTF-8"));
					metaData.setClickThroughURL(docSelectURLBuf.ToString());
				}
				else
				{
					//GetDocument will return the document
					m_IndexURL = metaData.getIndexingURL();

					// Without DocFetch the implementation must supply both URLs; a missing one
					// fails the call with a service exception.
					if (m_IndexURL == null)
						throw new XPServiceException("No URL for crawl-time indexing specified");

					if (metaData.getClickThroughURL() == null)
						throw new XPServiceException("No URL for clickthrough specified");
				}

				// The metadata, including any click-through URL set above, is returned as named
				// values.
				results = metaData.toArray();
				weFinishedTheLogMsg = true;
				return results;
			}
			catch (XPServiceException xpse)
			{
				LogServiceExceptionFailureIn(GetDocumentLogger(), "GetMetaData", xpse);
				throw xpse;
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetDocumentLogger(), "GetMetaData", e);
				//Silence compiler warnings
				return null;
			}
			finally
			{
				GetDocumentLogger().PerformanceEnd("GetMetaData", perfStartTime);
				if (weFinishedTheLogMsg && OpenLogHelper.IsVerboseLogging() && GetDocumentLogger().IsFunctionEnabled())
				{
					XPStringBuilder retValBuf = new XPStringBuilder("GetMetaData return = ");
					if (results == null)
						retValBuf.Append("null");
					else
					{
						retValBuf.Append("(");
						retValBuf.Append(results.Length);
						retValBuf.Append(") [");
						for (int i = 0; i < results.Length; i++)
						{
							retValBuf.Append(results[i] == null ? "null" : results[i].ToString());
							retValBuf.Append(' ');
							if (i < results.Length - 1)
								retValBuf.Append('\n');
						}
						retValBuf.Append("]");
					}
					GetDocumentLogger().FunctionEnd(retValBuf.ToString());
				}
				else
				{
					GetDocumentLogger().FunctionEnd("GetMetaData");
				}
			}
		}
		/// <summary>
		/// Delegates to the attached document and, when verbose, logs the returned signature on
		/// exit.
		/// </summary>
		public virtual String GetDocumentSignature()
		{
			bool weFinishedTheLogMsg = false;
			String result = "";
			long perfStartTime = GetDocumentLogger().PerformanceBegin();
			GetDocumentLogger().FunctionBegin("GetDocumentSignature");
			try
			{
				assertValidDocument("GetDocumentSignature");
				result = document.GetDocumentSignature();
				weFinishedTheLogMsg = true;
				return result;
			}
			catch (XPServiceException xpse)
			{
				LogServiceExceptionFailureIn(GetDocumentLogger(), "GetDocumentSignature", xpse);
				throw xpse;
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetDocumentLogger(), "GetDocumentSignature", e);

				//Avoids a compiler warning
				return null;
			}
			finally
			{
				GetDocumentLogger().PerformanceEnd("GetDocumentSignature", perfStartTime);
				if (weFinishedTheLogMsg && OpenLogHelper.IsVerboseLogging())
					GetDocumentLogger().FunctionEnd("GetDocumentSignature returns " + result);
				else
					GetDocumentLogger().FunctionEnd("GetDocumentSignature");
			}
		}

		/// <summary>
		/// Returns the URL the indexer should fetch. Without DocFetch this is the indexing URL that
		/// GetMetaData stored. With DocFetch it copies the source file named by the document into
		/// the index directory under a fresh random name and returns a URL under m_indexURLPrefix
		/// for that copy.
		/// </summary>
		public virtual String GetDocument()
		{
			bool weFinishedTheLogMsg = false;
			String indexingURL = "";
			long perfStartTime = GetDocumentLogger().PerformanceBegin();

			try
			{
				GetDocumentLogger().FunctionBegin("GetDocument");
				//try docFetch
				if (m_UseDocFetch)
				{
					GetDocumentLogger().Debug("GetDocument: using DocFetch");
					assertValidDocument("GetDocument with DocFetch");

					//See if the implementation provider forgot to tell us the index path.
					if (m_indexFilePath == null || m_indexURLPrefix == null)
					{
						XPServiceException xpse =
							new XPServiceException("No temporary indexing file location given");
						GetDocumentLogger().Error(xpse, "GetDocument fails: no temporary indexing file location given");
						throw xpse;
					}

					// we can either stream the file through EDK or point the user
					// to a docFetch webpage that sets a cookie that configures the
					// server access to this class of files.

					// streaming is easier because it can only be used from within our
					// internal network. pointing the user to a docfetch webpage
					// requires clients with cookies enabled, which is impractical
					// for the internet.

					// we are going to stream the file to our local spot
					try
					{
						// Only the newest copy is kept: the previous temp file is deleted before a
						// new one is made, though its path stays in m_ArrayList for Shutdown.
						if (m_tempFile != null)
							m_tempFile.Delete();

						XPFile docFile;
						try
						{
							// The string the document's GetDocument returns is used as the path of
							// the source file.
							docFile = new XPFile(document.GetDocument());
						}

						catch (XPServiceException xpse)
						{
							LogServiceExceptionFailureIn(GetDocumentLogger(), "GetDocument", xpse);
							throw xpse;
						}
						catch (System.Exception e)
						{
							LogAndRethrow(GetDocumentLogger(), "GetDocument", e);
							//Slences compiler
							return null;
						}

						XPFile index = new XPFile(m_indexFilePath);

						//Create the temporary file exclusively.
						RandomNumberGenerator r = RandomNumberGenerator.Create();
						byte[] randBytes = new byte[4];
						do
						{
							r.GetBytes(randBytes);
							// Masking the sign bit gives 0 to 2147483647, the modulo maps that to
							// 0 to 89999999, and the offset moves it to 10000000 to 99999999, so
							// every name has eight digits. For example, 123456789 gives 33456789 +
							// 10000000 = 43456789.bin. The loop retries until no file of that name
							// exists.
							int nextRand = (BitConverter.ToInt32(randBytes, 0) & 0x7fffffff) % 90000000 + 10000000;
							m_tempFile = new XPFile(m_indexFilePath + '/' + XPConvert.ToString(nextRand) + ".bin");
						}
						while (m_tempFile.Exists());

						// An empty file is created at once to claim the chosen name before the
						// copy below opens it again for writing.
						XPFileOutputStream tmp = new XPFileOutputStream(m_tempFile.GetFullPath());
						tmp.Close();

						// we're going to stream it
						GetDocumentLogger().Debug("GetDocument: DocFetch streaming file {0} to tempfile {1}",
						                          docFile.GetFullPath(),
						                          m_tempFile.GetFullPath());


						XPFileInputStream docFileInStream;
						XPFileOutputStream tempFileOutStream;

						docFileInStream = new XPFileInputStream(docFile.GetFullPath());
						tempFileOutStream = new XPFileOutputStream(m_tempFile.GetFullPath());

						// Copies in BUFFER_SIZE chunks of 40960 bytes until Read returns -1 at end
						// of file; each write covers only the len bytes actually read.
						byte[] buf = new byte[BUFFER_SIZE];
						int len;

						//perform read
						while ((len = docFileInStream.Read(buf)) != - 1)
						{
							tempFileOutStream.Write(buf, 0, len);
						}

						//cleanup
						docFileInStream.Close();
						tempFileOutStream.Close();

						// so that we can delete it at the end
						m_ArrayList.Add(m_tempFile.GetFullPath());
					}
					catch (XPIOException ioe)
					{
						// An I/O failure during the copy is logged and turned into a service
						// exception that carries its message.
						String extraMsg = "GetDocument DocFetch error: " + ioe.GetMessage();
						XPServiceException s = new XPServiceException(extraMsg);
						GetDocumentLogger().Error(ioe, extraMsg);
						throw s;
					}

					// return the index URL to the local docfetch provider servlet...
					XPStringBuilder docFetchURLBuf = new XPStringBuilder();
					// The result is prefix/name?IEFile=encoded file name, so with prefix P it
					// reads P/43456789.bin?IEFile=...; only the temp file's name, not the index
					// directory, goes into the URL.
					docFetchURLBuf.Append(m_indexURLPrefix);
					docFetchURLBuf.Append("/");
					docFetchURLBuf.Append(m_tempFile.GetName());
					docFetchURLBuf.Append("?IEFile=");
					docFetchURLBuf.Append(XPHttpUtility.UrlEncode(m_FileName, "UTF-8"));
					indexingURL = docFetchURLBuf.ToString();
					weFinishedTheLogMsg = true;
					return indexingURL;
				}
				else
				{
					//Log it as before
					GetDocumentLogger().Debug("GetDocument: handled by EDK without DocFetch");

					//We were given the URL already, hopefully, not much to do.

					//We could consider AssertValidServerPage(), but for performance reasons, we don't.

					indexingURL = m_IndexURL;
					// No document check happens on this path, so the result is whatever the last
					// GetMetaData stored, or null if none ever ran.
					return indexingURL;
				}
			}
			finally
			{
				GetDocumentLogger().PerformanceEnd("GetDocument", perfStartTime);
				// The returned URL appears in the exit log only on the DocFetch path, since only
				// that path sets weFinishedTheLogMsg.
				if (weFinishedTheLogMsg && OpenLogHelper.IsVerboseLogging())
					GetDocumentLogger().FunctionEnd("GetDocument returns indexing url=" + indexingURL);
				else
					GetDocumentLogger().FunctionEnd("GetDocument");
			}
		}

		/// <summary>
		/// Deletes every DocFetch temp file recorded in m_ArrayList, skipping any already gone, and
		/// then shuts down the implementation. The cleanup runs only if the last GetMetaData chose
		/// DocFetch, and a cleanup error is wrapped and thrown before the implementation's Shutdown
		/// is reached.
		/// </summary>
		public virtual void Shutdown()
		{
			long perfStartTime = GetProviderLogger().PerformanceBegin();
			GetProviderLogger().FunctionBegin("Shutdown");

			if (m_UseDocFetch)
			{
				try
				{
					//Clear the EDK DocFetch cache
					GetProviderLogger().Debug("Shutdown: Clearing EDK DocFetch file cache");
					if (m_tempFile != null)
						m_tempFile.Delete();

					IXPEnumerator e = m_ArrayList.GetEnumerator();
					while (e.MoveNext())
					{
						String fn = (String)e.GetCurrent();
						XPFile file = new XPFile(fn);
						if (file.Exists())
							file.Delete();
					}

					m_ArrayList = null;
				}
				catch (System.Exception e)
				{
					String extraMsg = "Document Shutdown: Error clearing EDK DocFetch cache: " + e.Message;
					System.Exception newEx = new System.Exception(extraMsg, e);
					GetProviderLogger().Error(e, extraMsg);
					throw newEx;
				}
			}

			//Delegate
			try
			{
				// Implementation failures are logged by status or through LogAndRethrow and then
				// rethrown; timing and exit are logged in either case.
				m_impl.Shutdown();
			}

			catch (XPServiceException xpse)
			{
				LogServiceExceptionFailureIn(GetProviderLogger(), "Shutdown", xpse);
				throw xpse;
			}
			catch (System.Exception e)
			{
				LogAndRethrow(GetProviderLogger(), "Shutdown", e);
			}
			finally
			{
				GetProviderLogger().PerformanceEnd("Shutdown", perfStartTime);
				GetProviderLogger().FunctionEnd("Shutdown");
			}
		}
	}
}
