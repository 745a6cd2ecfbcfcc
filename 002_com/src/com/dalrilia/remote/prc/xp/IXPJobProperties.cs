/*
 * Declares a read-only property bag keyed by integer ID. It mirrors the getters of
 * IXPDocumentProperties but has no setters or removal.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPJobProperties
	{
		int[] getIDs();
		System.Object getValue(int propertyID);
		System.String getStringValue(int propertyID);
		int getIntegerValue(int propertyID);
		com.dalrilia.openfoundation.util.XPDateTime getDateValue(int propertyID);
		double getDoubleValue(int propertyID);
		bool hasValue(int propertyID);
	}
}
