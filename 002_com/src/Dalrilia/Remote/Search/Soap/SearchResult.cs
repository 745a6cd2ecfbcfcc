/*
 * SOAP response body for a search, serialized in the sws namespace. It carries the total hits,
 * skip count, result code and message, and the record list. The public fields hold the data for
 * XmlSerializer, and the get and set methods are plain accessors over them.
 * SearchService.ConvertSearchResult always sets both the message and the list.
 */
using System; 
using System.Xml.Serialization; 
 

namespace Dalrilia.Remote.Search.Soap 
{ 
	//== SearchResult class ==// 
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/sws/")] 
	public class SearchResult 
	{ 
    
    [XmlElementAttribute] 
    public int TotalNumberOfHits;    

    [XmlElementAttribute] 
    public int NumberSkipped;    

    [XmlElementAttribute] 
    public int ResultCode;

    [XmlElementAttribute] 
    public String ResultMessage;    

    /// <summary>
    /// XmlArray nests the records inside a SearchResultList wrapper element, unlike
    /// NamedValueHolder, which repeats its items directly.
    /// </summary>
    [XmlArrayAttribute] 
		public SearchRecord[] SearchResultList; 

 
		/// <summary> 
		/// Constructor 
		/// </summary> 
		public SearchResult() 
		{ 
		} 

    public int getResultCode() 
    { 
      return this.ResultCode; 
    } 
    
    public void setResultCode(int resultCode) 
    { 
      this.ResultCode = resultCode; 
    } 
        
    public String getResultMessage() 
    { 
      return this.ResultMessage; 
    } 
    
    public void setResultMessage(String resultMessage) 
    { 
      this.ResultMessage = resultMessage; 
    } 
        
    public int getTotalNumberOfHits() 
    { 
      return this.TotalNumberOfHits; 
    } 
    public void setTotalNumberOfHits(int totalNumberOfHits) 
    { 
      this.TotalNumberOfHits = totalNumberOfHits; 
    } 
        
    public int getNumberSkipped() 
    { 
      return this.NumberSkipped; 
    } 
    public void setNumberSkipped(int numberSkipped) 
    { 
      this.NumberSkipped = numberSkipped; 
    } 
        
    public SearchRecord[] getSearchResultList() 
    { 
      return this.SearchResultList; 
    } 
    public void setSearchResultList(SearchRecord[] searchResultList) 
    { 
      this.SearchResultList = searchResultList; 
    } 
	} 
} 
