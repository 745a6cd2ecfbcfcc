/*
 * Declares access to a search result's fields by XPField. It has an existence check, typed getters
 * for string, int, float and date, and an untyped getter.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPSearchResult
	{
		com.dalrilia.openfoundation.util.IXPEnumerator getFields();
			
		bool fieldExists(XPField field);	 		
		
 		System.String getFieldAsString(XPField field);
		
		int getFieldAsInt(XPField field);
		
		float getFieldAsFloat(XPField field);
		
		com.dalrilia.openfoundation.util.XPDateTime getFieldAsDate(XPField field);

		System.Object getFieldAsObject(XPField field);
	}
}
