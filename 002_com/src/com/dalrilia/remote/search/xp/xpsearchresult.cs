/*
 * Mutable search result holding total hits, number skipped, result code and message, the list of
 * records, and a flag saying whether titles and descriptions are to be HTML-encoded. Before any
 * setter runs, the counts and code are 0, the message is empty and the list is an empty array.
 */
using System;

namespace com.dalrilia.remote.search.xp
{
	public class XPSearchResult:IXPSearchResult
	{
		private int totalNumberOfHits;
		private int numberSkipped;
		private int resultCode = 0;
		private string resultMessage = "";
		/// <summary>
		/// The empty-array default keeps GetSearchResultList from returning null unless null is set
		/// explicitly.
		/// </summary>
		private IXPSearchRecord[] searchResultList = new IXPSearchRecord[0];
		/// <summary>
		/// When true, XPRemoteSearch HTML-encodes titles and descriptions as well as URLs.
		/// </summary>
		private bool encoded;

		public XPSearchResult()
		{
		}
		public virtual int GetTotalNumberOfHits()
		{
			return totalNumberOfHits;
		}
		public virtual void SetTotalNumberOfHits(int totalNumberOfHits)
		{
			this.totalNumberOfHits = totalNumberOfHits;
		}
		public virtual int GetNumberSkipped()
		{
			return numberSkipped;
		}
		public virtual void SetNumberSkipped(int numberSkipped)
		{
			this.numberSkipped = numberSkipped;
		}
		public virtual IXPSearchRecord[] GetSearchResultList()
		{
			return searchResultList;
		}
		public virtual void SetSearchResultList(IXPSearchRecord[] searchResultList)
		{
			this.searchResultList = searchResultList;
		}
		public virtual int GetResultCode()
		{
			return resultCode;
		}
		public virtual void SetResultCode(int resultCode)
		{
			this.resultCode = resultCode;
		}
		public virtual String GetResultMessage()
		{
			return resultMessage;
		}
		public virtual void SetResultMessage(String resultMessage)
		{
			this.resultMessage = resultMessage;
		}
		public virtual bool IsDescriptionEncoded()
		{
			return encoded;
		}
		public virtual void SetDescriptionEncoded(bool encoded)
		{
			this.encoded = encoded;
		}
	}
}
