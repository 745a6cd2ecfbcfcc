/*
 * Declares read-only named extended values. It has typed getters for string, XPInteger, int array
 * and date, an untyped getter, and an enumerator of the names.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPExtendedData
	{
		System.String getStringValue(System.String name);
		
		com.dalrilia.openfoundation.extension.XPInteger getIntegerValue(System.String name);

		int[] getIntArrayValue(System.String name);

		com.dalrilia.openfoundation.util.XPDateTime getDateValue(System.String name);
		
		System.Object getValue(System.String name);

		com.dalrilia.openfoundation.util.IXPEnumerator getNames();
	}
}
