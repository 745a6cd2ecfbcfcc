/*
 * One search hit in a SOAP response, with title, description, document URL and image URL
 * serialized as child elements in the sws namespace. XmlSerializer writes the public fields. The
 * get and set methods only read and write those same fields, and SearchService.ConvertSearchResult
 * fills them from XP records.
 */
using System; 
using System.Xml.Serialization; 
 

namespace Dalrilia.Remote.Search.Soap 
{ 
	//== SearchRecord class ==// 
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/sws/")] 
	public class SearchRecord 
	{ 
    
    [XmlElementAttribute] 
    public String title; 

    [XmlElementAttribute] 
		public String description; 
    
    [XmlElementAttribute] 
		public String openDocumentURL; 
    
    [XmlElementAttribute] 
		public String imageURL; 

 
		/// <summary> 
		/// Constructor 
		/// </summary> 
		public SearchRecord() 
		{ 
		} 

    public String getTitle() 
    { 
      return this.title; 
    } 
    
    public void setTitle(String title) 
    { 
      this.title = title; 
    } 
        
    public String getDescription() 
    { 
      return this.description; 
    } 
    
    public void setDescription(String description) 
    { 
      this.description = description; 
    } 
        
    public String getOpenDocumentURL() 
    { 
      return this.openDocumentURL; 
    } 
    public void setOpenDocumentURL(String openDocumentURL) 
    { 
      this.openDocumentURL = openDocumentURL; 
    } 
        
    public String getImageURL() 
    { 
      return this.imageURL; 
    } 
    public void setImageURL(String imageURL) 
    { 
      this.imageURL = imageURL; 
    } 

	} 
} 
