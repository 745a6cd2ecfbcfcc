/*
 * Exposes a search implementation through IXPSOAPSearch. It either takes an IXPOOSearch directly
 * or wraps another object in RemoteSearch, and it keeps the wrapped object's type name to name the
 * logger. BasicSearch header-decodes user preferences and user info, builds query, user and
 * context objects, calls the implementation, and HTML-encodes the result records before returning
 * them. Logging pairs FunctionBegin with FunctionEnd and adds argument and result details when
 * verbose logging is on. Any exception is logged and rethrown.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.web;
using com.dalrilia.openkernel.log;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;

namespace com.dalrilia.remote.search.xp
{

	public class XPRemoteSearch : IXPSOAPSearch
	{
		/// <summary>
		/// Set by either constructor and used for every search call.
		/// </summary>
		internal IXPOOSearch impl;
		private IOKLogger _logger = null;
		/// <summary>
		/// Holds the full type name of the object passed to the constructor, not of the
		/// RemoteSearch wrapper. GetLogger uses it as the logger name.
		/// </summary>
		private String implName = "";

        /// Minimal ctor good for SOAP wrappers
        /// @param SearchImpl an IXPOOSearch search object
        public XPRemoteSearch(IXPOOSearch SearchImpl)
        {
            // A null SearchImpl throws NullReferenceException at GetType.
            implName = SearchImpl.GetType().FullName;
            this.impl = SearchImpl;
        }

        /// Use this one for a .NET search implementation, which is wrapped
        /// in a RemoteSearch.
        /// @param SearchImpl a .NET search object.
        public XPRemoteSearch(Object SearchImpl)
        {
            implName = SearchImpl.GetType().FullName;
            // Any object not already an IXPOOSearch is adapted by RemoteSearch.
            this.impl = new Dalrilia.Remote.Search.RemoteSearch(SearchImpl);
        }

		public virtual IXPSearchResult BasicSearch(
			String SearchString,
			String RequestingPortal,
			String RequestingPortalPassword,
			String RequestingUser,
			int NumberToSkip,
			int MaximumReturn,
			XPNamedValue[] UserPreferences,
			XPNamedValue[] UserInfo,
			int UserID,
			int FederatedPortalID,
			XPNamedValue[] Settings,
			String LoginToken,
			String SoapApiUrl,
			String PortalUUID)
		{
			IXPSearchResult rc = null;
			IXPSearchResult results = null;
			IOKLogger log = GetLogger();
			long sysclocks = log.PerformanceBegin();
			string txtReturn = "BasicSearch";
			// Becomes true only after the result is encoded. The outer finally therefore logs the
			// detailed return message only on success.
			bool doReturn = false;
			try
			{
				// doFEnd marks that all three argument objects were built. The inner finally
				// checks it so ToString is never called on a null argument if construction threw.
				// FunctionBegin is still called on that failure path, so the outer FunctionEnd
				// stays matched.
				bool doFEnd = false;
				IXPSearchQuery sq = null;
				IXPSearchUser su = null;
				IXPSearchContext sc = null;
				try
				{
					// UserPreferences and UserInfo are decoded in place, while Settings is passed
					// as received.
					sq = new XPSearchQuery (SearchString,
						decodeNamedValues (UserPreferences),
						decodeNamedValues (UserInfo),
						Settings,
						NumberToSkip,
						MaximumReturn);
					// The user's locale is always the default locale, not one taken from the
					// request.
					su = new XPSearchUser (UserID, (com.dalrilia.openfoundation.internationalization.XPLocale.GetDefault()), LoginToken);
					sc = new XPSearchContext (PortalUUID, SoapApiUrl);
					doFEnd = true;
				}
				finally
				{
					if (doFEnd && OpenLogHelper.IsVerboseLogging () && log.IsFunctionEnabled ())
					{
						XPStringBuilder buf = new XPStringBuilder ("BasicSearch");
						buf.Append (" args searchQuery=");
						buf.Append (sq.ToString ());
						buf.Append (" searchUser=");
						buf.Append (su.ToString ());
						buf.Append (" searchContext=");
						buf.Append (sc.ToString ());
						log.FunctionBegin (buf.ToString ());
					}
					else
					{
						log.FunctionBegin ("BasicSearch");
					}
				}
				results = impl.BasicSearch (sq, su, sc);
				if (OpenLogHelper.IsVerboseLogging ())
				{
					// This message is built before encodeSearchText runs, so verbose logs show
					// titles and descriptions before HTML encoding.
					txtReturn = searchResultReturnLogMessage ("BasicSearch", results);
				}
				// A null result from the implementation throws NullReferenceException inside
				// encodeSearchText, which the catch below logs and rethrows.
				rc = encodeSearchText (results);
				doReturn = true;
				return rc;
			}
			catch (Exception e)
			{
				LogAndRethrow (log, "BasicSearch", e);
				// LogAndRethrow always throws, so this return is never reached; it exists so every
				// path of the method returns.
				return null;
			}
			finally
			{
				log.PerformanceEnd ("BasicSearch", sysclocks);
				if (doReturn && OpenLogHelper.IsVerboseLogging ())
				{
					log.FunctionEnd (txtReturn);
				}
				else
				{
					log.FunctionEnd ("BasicSearch");
				}
			}
		}

		/// <summary>
		/// Builds text such as "BasicSearch returns nHits=3 \nfirst hit=&lt;(ISearchRecord)
		/// Title=...&gt; \nnSkipped=0 resultCode=0 (...) isDescriptionEncoded=...". Only the first
		/// record is shown. A null result gives "BasicSearch returns (null)".
		/// </summary>
		private String searchResultReturnLogMessage(String methodName, IXPSearchResult r)
		{
			XPStringBuilder sb = new XPStringBuilder (methodName);
			sb.Append (" returns");
			if (r == null)
			{
				sb.Append (" (null)");
				return sb.ToString ();
			}
			sb.Append (" nHits=");
			sb.Append (r.GetTotalNumberOfHits ());
			IXPSearchRecord[] results = r.GetSearchResultList ();
			if (results != null && results.Length > 0)
			{
				IXPSearchRecord sr = results [0];
				sb.Append (" \nfirst hit=");
				appendSearchRecord (sb, sr);
			}
			sb.Append (" \nnSkipped=");
			sb.Append (r.GetNumberSkipped ());
			sb.Append (" resultCode=");
			sb.Append (r.GetResultCode ());
			sb.Append (" (");
			sb.Append (r.GetResultMessage ());
			sb.Append (")");
            sb.Append(" isDescriptionEncoded=");
            sb.Append(r.IsDescriptionEncoded());
			return sb.ToString ();
		}

		private void appendSearchRecord(XPStringBuilder buf, IXPSearchRecord result)
		{
			buf.Append ("<(ISearchRecord)");
			buf.Append (" Title=");
			buf.Append (result.GetTitle ());
			buf.Append (" OpenDocumentURL=");
			buf.Append (result.GetOpenDocumentURL ());
			buf.Append (" ImageURL=");
			buf.Append (result.GetImageURL ());
			buf.Append (" Description=");
			buf.Append (result.GetDescription ());
			buf.Append (">");
		}

		/// <summary>
		/// Replaces each element of the caller's array with a new pair whose name and value are
		/// header-decoded, and returns that same array. A null array or a null element throws
		/// NullReferenceException.
		/// </summary>
		private XPNamedValue[] decodeNamedValues(XPNamedValue []input)
		{
			int count = input.Length;
			for (int i = 0; i < count; i++)
			{
				input [i] = new XPNamedValue (HttpHeaderCoder.HeaderDecode (input [i].getName ()),
					HttpHeaderCoder.HeaderDecode (input [i].getValue ()));
			}
			return input;
		}

		/// <summary>
		/// Replaces every record with a new XPSearchRecord in the same result object. Title and
		/// description are HTML-encoded only when the result's encoded flag is set, but both URLs
		/// are always encoded. Fields other than these four are not carried over. A null or empty
		/// list is left as is.
		/// </summary>
		private IXPSearchResult encodeSearchText(IXPSearchResult input)
		{
			IXPSearchRecord[] srs = input.GetSearchResultList ();
			bool encoded = input.IsDescriptionEncoded ();
			if (srs != null && srs.Length > 0)
			{
				IXPSearchRecord[] tmp = new IXPSearchRecord[srs.Length];
				for (int j = 0; j < srs.Length; j++)
				{
					IXPSearchRecord oldSr = srs [j];

					IXPSearchRecord sr = new XPSearchRecord ();

					if (encoded)
					{
						sr.SetDescription (XPHttpUtility.HtmlEncode (oldSr.GetDescription ()));
						sr.SetTitle (XPHttpUtility.HtmlEncode (oldSr.GetTitle ()));
					}
					else
					{
						sr.SetDescription (oldSr.GetDescription ());
						sr.SetTitle (oldSr.GetTitle ());
					}
                    sr.SetOpenDocumentURL(XPHttpUtility.HtmlEncode(oldSr.GetOpenDocumentURL()));
					sr.SetImageURL (XPHttpUtility.HtmlEncode (oldSr.GetImageURL ()));
					tmp [j] = sr;
				}
				input.SetSearchResultList (tmp);
			}
			return input;
		}

		/// <summary>
		/// Returns a logger for use to log results.
		/// </summary>
		/// <returns>The logger.</returns>
		private IOKLogger GetLogger()
		{
			// Creates the logger on first use, named after the implementation type.
			if ( (object)_logger == null )
				_logger = OpenLogHelper.GetLogger( "EDK Search Web Services", implName );
			return _logger;
		}

		/// Logs information about a web service method that ended in a service exception.
		/// @param logger the logger to use
		/// @param functionName the name of the function
		/// @param xpse the service exception thrown by the function
		private void LogServiceExceptionFailureIn( IOKLogger logger, String functionName, XPServiceException xpse )
		{
			logger.Error( xpse, "{0} failed, service exception {1} status code {2}", functionName, xpse.GetMessage(), xpse.GetStatusCode() );
		}

		/// Logs an exception then rethrows it (or another exception
		/// derived from it).
		///
		/// @param logger the logger to use
		/// @param functionName the name of the function in which the exception occurred
		/// @param e the exception
		private void LogAndRethrow( IOKLogger logger, String functionName, Exception e )
		{
			// Service exceptions are logged with their message and status code; any other
			// exception is logged with its Message.
			if ( e is XPServiceException )
				LogServiceExceptionFailureIn( logger, functionName, (XPServiceException)e );
			else
				logger.Error( e, "{0} failed, exception {1}", functionName, e.Message );

			// Rethrows the same exception object, so callers receive the original type. With throw
			// e, its stack trace starts again at this method.
			throw ((e != null) ? e :
				new Exception( ((e.Message == null) || e.Message.Equals( "" )) ?
					("Instance of " + e.GetType().FullName + " was thrown.") : e.Message, e ));
		}
	}
}
