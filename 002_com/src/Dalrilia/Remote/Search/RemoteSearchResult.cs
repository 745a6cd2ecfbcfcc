/*
 * Mutable ISearchResult holding hit counts, the record array, a result code and message, and a
 * flag for encoded descriptions. Only SetSearchResultList checks its input; the other members are
 * plain properties.
 */
using System;

namespace Dalrilia.Remote.Search
{
	
	// ================ RemoteSearchResult ================
	public class RemoteSearchResult : ISearchResult
	{
		private int m_totalNumberOfHits;
		private int m_numberSkipped;
		/// <summary>
		/// Stays null until SetSearchResultList is called, so GetSearchResultList can return null.
		/// </summary>
		private ISearchRecord[] m_records;
		/// <summary>
		/// Starts at 0 with an empty message, the same values RemoteSearch.ConvertSearchResult uses
		/// for success.
		/// </summary>
		private int m_resultCode = 0;
		private System.String m_resultMessage = "";
		private bool m_encoded;
		
		public RemoteSearchResult()
		{
		}
		
		public int TotalNumberOfHits
		{
			get { return m_totalNumberOfHits; }
			set { m_totalNumberOfHits = value; }
		}
		
		public int NumberSkipped
		{
			get { return m_numberSkipped; }
			set { m_numberSkipped = value; }
		}
		
		public ISearchRecord[] GetSearchResultList()
		{
			return m_records;
		}
		
		public void SetSearchResultList(ISearchRecord[] records)
		{
			// Rejects a null array and any null element with NullReferenceException, so a list
			// that has been set never holds nulls. The array is stored by reference, not copied.
			if (records == null)
				throw new System.NullReferenceException("Search records cannot be null.");

			for (int i = 0; i < records.Length; i++)
				if (records[i] == null)
					throw new System.NullReferenceException("Search records cannot be null.");

			m_records = records;
		}
		
		public int ResultCode
		{
			get { return m_resultCode; }
			set { m_resultCode = value; }
		}
		
		public System.String ResultMessage
		{
			get { return m_resultMessage; }
			set { m_resultMessage = value; }
		}

		public bool DescriptionEncoded
		{
			get { return m_encoded; }
			set { m_encoded = value; }
		}

	} //end RemoteSearchResult
}
