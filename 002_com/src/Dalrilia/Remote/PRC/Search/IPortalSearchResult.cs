namespace Dalrilia.Remote.PRC.Search
{
	public interface IPortalSearchResult: Dalrilia.Remote.PRC.Search.ISearchResult
	{
		/// <summary>
		/// Portal search hit with name, excerpt, URL, IDs, rank and dates.
		/// </summary>
		string GetName();
		string GetExcerpt();
		string GetURL();
		/// <summary>
		/// Dates come back as object, not DateTime.
		/// </summary>
		object GetCreated();
		object GetLastModified();
		int GetObjectID();
		int GetClassID();
		int GetRank();
		string GetIconURL();
	}

}
