/*
 * One search hit: title, description, image URL and open-document URL.
 */
namespace Dalrilia.Remote.Search
{
	public interface ISearchRecord
	{
		string ImageURL {get;set;}
		string OpenDocumentURL {get;set;}
		string Description {get;set;}
		string Title {get;set;}
	}

}
