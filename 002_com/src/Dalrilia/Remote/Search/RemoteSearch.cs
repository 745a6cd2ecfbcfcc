/*
 * Adapts a search implementation object to the XP search interface. The constructor casts the
 * given object to IRemoteSearch. BasicSearch copies the XP query, user and context into local
 * SearchQuery, SearchUser and SearchContext objects, calls the implementation, and converts its
 * ISearchResult back into an XP result. A SearchException thrown by the implementation is returned
 * as an XP result carrying its status code and message, while any other ServiceException is
 * rethrown as XPServiceException.
 */
using System;
using System.Web;

using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Search
{
	// ================ RemoteSearch==================
	public class RemoteSearch : com.dalrilia.remote.search.xp.IXPOOSearch
	{
		
		/// <summary>
		/// Assigned once in the constructor; every BasicSearch call goes through it.
		/// </summary>
		private IRemoteSearch impl;
		
		public RemoteSearch(System.Object searchImpl)
		{

			try
			{
				// A failed cast raises InvalidCastException, which is rethrown as
				// XPServiceException naming the object's runtime type so that a misconfigured
				// implementation class is easy to spot.
				impl = (IRemoteSearch) searchImpl;
			}
			catch (System.InvalidCastException e)
			{
				System.String implClass = searchImpl.GetType().FullName;
				throw new com.dalrilia.remote.xp.XPServiceException("IRemoteSearch interface not implemented.  Object is type " + implClass + "\nInternal message = " + e.Message);
			}

		}

		public com.dalrilia.remote.search.xp.IXPSearchResult BasicSearch(com.dalrilia.remote.search.xp.IXPSearchQuery searchQuery, com.dalrilia.remote.search.xp.IXPSearchUser searchUser, com.dalrilia.remote.search.xp.IXPSearchContext searchContext)
		{
			// ConvertNamedValues returns an empty array for null or empty input, so each map is
			// always built from an array.
			UserInfoMap userInfo = new UserInfoMap(ConvertNamedValues(searchQuery.GetUserInfo()));
			NamedValueMap userPreferences = new NamedValueMap(ConvertNamedValues(searchQuery.GetUserPrefs()));
			NamedValueMap settings = new NamedValueMap(ConvertNamedValues(searchQuery.GetSearchInfo()));

			ISearchQuery isearchQuery
				= new SearchQuery(searchQuery.GetSearchString(),
								  userPreferences, userInfo, settings,
								  searchQuery.GetNumberToSkip(), searchQuery.GetMaxReturn());

			ISearchUser isearchUser
				= new SearchUser(searchUser.GetUserID(),
								 searchUser.GetUserLocale().GetUnderlyingObject(),
								 searchUser.GetLoginToken());

			ISearchContext isearchContext
				= new SearchContext(searchContext.GetPortalUUID(),
									searchContext.GetSoapURI());

			ISearchResult result = null;
			try
			{
				// Only ServiceException and its subclasses are caught; any other exception reaches
				// the caller unchanged.
				result = impl.BasicSearch(isearchQuery, isearchUser, isearchContext);
			}
			catch (Dalrilia.Remote.ServiceException se)
			{

				// The as-cast yields null for other ServiceException subclasses, which then fall
				// through to the rethrow below.
				SearchException se2 = se as SearchException;
				if (se2 != null)
				{
					// The error result carries only a code and a message; no records or hit counts
					// are set on it.
					com.dalrilia.remote.search.xp.IXPSearchResult xpResult = new com.dalrilia.remote.search.xp.XPSearchResult();
					xpResult.SetResultCode(se2.GetStatusCode());
					xpResult.SetResultMessage(se2.GetMessage());
					return xpResult;
				}
			    
				throw new com.dalrilia.remote.xp.XPServiceException(se.GetStackTrace());
			}

			return ConvertSearchResult(result);
		}
		
		// This method takes the proprietary search result interface and returns the XP version.
		private com.dalrilia.remote.search.xp.IXPSearchResult ConvertSearchResult(ISearchResult iResult)
		{
			
			// Records are copied field by field into new XP records in the same order; a null or
			// empty list leaves the XP result's list unset.
			com.dalrilia.remote.search.xp.IXPSearchResult xpResult = new com.dalrilia.remote.search.xp.XPSearchResult();
			
			xpResult.SetNumberSkipped(iResult.NumberSkipped);
			xpResult.SetTotalNumberOfHits(iResult.TotalNumberOfHits);
			
			ISearchRecord[] records = iResult.GetSearchResultList();
			if (records != null && records.Length > 0)
			{
				int howMany = records.Length;
				com.dalrilia.remote.search.xp.IXPSearchRecord[] sRecords = new com.dalrilia.remote.search.xp.IXPSearchRecord[howMany];
				for (int i = 0; i < howMany; i++)
				{
					
					com.dalrilia.remote.search.xp.XPSearchRecord record = new com.dalrilia.remote.search.xp.XPSearchRecord();
					record.SetDescription(records[i].Description);
					record.SetTitle(records[i].Title);
					record.SetOpenDocumentURL(records[i].OpenDocumentURL);
					record.SetImageURL(records[i].ImageURL);
					
					sRecords[i] = record;
				}
				xpResult.SetSearchResultList(sRecords);
				// When the implementation returns records but reports 0 total hits, the record
				// count is used instead; for example, 3 records with TotalNumberOfHits 0 yield a
				// total of 3.
				if (iResult.TotalNumberOfHits == 0)
					xpResult.SetTotalNumberOfHits(howMany);
			}
			
			// Reaching this point means the search succeeded, so code 0 and an empty message are
			// set.
			xpResult.SetResultCode(0);
			xpResult.SetResultMessage("");
			
			return xpResult;
		}
		
		
		/// <summary>
		/// Copies each XP pair's name and value into a new NamedValue in the same order; null or
		/// empty input gives an empty array.
		/// </summary>
		private NamedValue[] ConvertNamedValues(com.dalrilia.remote.util.xp.XPNamedValue[] Input)
		{
			if (Input == null || Input.Length == 0)
				return new NamedValue[0];
			else
			{
				int howMany = Input.Length;
				NamedValue[] output = new NamedValue[howMany];
				for (int i = 0; i < howMany; i++)
					output[i] = new NamedValue(Input[i].getName(), Input[i].getValue());
				return output;
			}
		}
    } //end RemoteSearch

}
