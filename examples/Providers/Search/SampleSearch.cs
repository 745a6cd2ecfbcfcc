/*
 * Filters a fixed list of records by substring match on title or description, then pages the
 * matches into the result object the query supplies.
 */
using System;
using System.Collections.Generic;
using Dalrilia.Remote.Search;

namespace Dalrilia.Remote.Examples.Search
{
	/// <summary>
	/// Sample federated search source: a small set of records; a record matches when its title or
	/// description contains the query text (case-insensitive). Honours NumberToSkip and MaxReturn.
	/// </summary>
	public class SampleSearch : IRemoteSearch
	{
		private static readonly String[][] records =
		{
			new[] { "Holiday calendar", "Public holidays for the year", "http://127.0.0.1/docs/holidays" },
			new[] { "Expense policy", "How to claim travel expenses", "http://127.0.0.1/docs/expenses" },
			new[] { "Travel booking", "Booking flights and hotels", "http://127.0.0.1/docs/travel" }
		};

		public ISearchResult BasicSearch(ISearchQuery searchQuery, ISearchUser searchUser, ISearchContext searchContext)
		{
			// Lower-casing both sides with the invariant culture makes the match case-insensitive.
			String text = searchQuery.SearchString.ToLowerInvariant();
			List<ISearchRecord> hits = new List<ISearchRecord>();
			foreach (String[] r in records)
			{
				if (r[0].ToLowerInvariant().Contains(text) || r[1].ToLowerInvariant().Contains(text))
				{
					RemoteSearchRecord record = new RemoteSearchRecord();
					record.Title = r[0];
					record.Description = r[1];
					record.OpenDocumentURL = r[2];
					hits.Add(record);
				}
			}
			ISearchResult result = searchQuery.GetSearchResult();
			// Skip is clamped to the hit count: with 3 hits and NumberToSkip 5, skip is 3 and the
			// page is empty; NumberToSkip 1 with MaxReturn 1 returns only the second hit.
			int skip = Math.Min(searchQuery.NumberToSkip, hits.Count);
			// A MaxReturn of zero or less means no limit.
			int max = searchQuery.MaxReturn > 0 ? searchQuery.MaxReturn : hits.Count;
			result.SetSearchResultList(hits.GetRange(skip, Math.Min(max, hits.Count - skip)).ToArray());
			// Counts every match, not just the returned page.
			result.TotalNumberOfHits = hits.Count;
			return result;
		}
	}
}
