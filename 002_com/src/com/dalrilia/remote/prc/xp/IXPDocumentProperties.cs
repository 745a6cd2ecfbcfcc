/*
 * Declares a property bag keyed by integer property ID. It has typed getters and setters for
 * string, int, date and double, an untyped getter, a presence check and removal.
 * IXPDocumentManager reads and writes whole bags of this type.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPDocumentProperties
	{
		int[] getIDs();
		System.Object getValue(int propertyID);
		System.String getStringValue(int propertyID);
		void setStringValue(int propertyID, System.String value);
		int getIntegerValue(int propertyID);
		void setIntegerValue(int propertyID, int value);
		com.dalrilia.openfoundation.util.XPDateTime getDateValue(int propertyID);
		void setDateValue(int propertyID, com.dalrilia.openfoundation.util.XPDateTime value);
		double getDoubleValue(int propertyID);
		void setDoubleValue(int propertyID, double value);
		bool hasValue(int propertyID);
		void remove(int propertyID);
	}
}
