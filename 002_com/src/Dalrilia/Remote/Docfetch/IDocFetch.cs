using System;
using Dalrilia.Remote.Crawler;

namespace Dalrilia.Remote.Docfetch
{
	/// <summary>
	/// Summary description for IDocFetch.
	/// </summary>
	public interface IDocFetch
	{
		DocumentMetaData GetMetaData(String[] aFilter);
		String GetDocument();
	}
}
