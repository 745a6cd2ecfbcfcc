/*
 * Classifies a search field as an integer, double, date or string type by comparing its name with
 * the built-in field names. The object-id and class-id fields are integers and the created and
 * last-modified fields are dates. Property-id fields and every other name, including the built-in
 * fields not listed here, fall through to string. No field is classified as double here.
 */
using System;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPFieldType
	{
		public const int FIELD_TYPE_INTEGER = 0;
		public const int FIELD_TYPE_DOUBLE = 1;
		public const int FIELD_TYPE_DATE = 2;
		public const int FIELD_TYPE_STRING = 3;
		public XPFieldType()
		{
		}

		/// <summary>
		/// The field and its name must be non-null, because the method calls getActualName and then
		/// Equals on the result.
		/// </summary>
		public static int getFieldType(XPField field)
		{
			System.String fieldName = field.getActualName();
			if (fieldName.Equals(XPPortalField.CLASS_ID.getActualName()))
				return FIELD_TYPE_INTEGER;
			else if (fieldName.Equals(XPDalriliaField.CREATED.getActualName()))
				return FIELD_TYPE_DATE;
			else if (fieldName.Equals(XPPortalField.FOLDER_PATH.getActualName()))
				return FIELD_TYPE_STRING;
			else if (fieldName.Equals(XPDalriliaField.LANGUAGE.getActualName()))
				return FIELD_TYPE_STRING;
			else if (fieldName.Equals(XPDalriliaField.LAST_MODIFIED.getActualName()))
				return FIELD_TYPE_DATE;
			else if (fieldName.Equals(XPDalriliaField.NAME.getActualName()))
				return FIELD_TYPE_STRING;
			else if (fieldName.Equals(XPPortalField.OBJECT_ID.getActualName()))
				return FIELD_TYPE_INTEGER;
			else if (fieldName.Equals(XPDalriliaField.TEXT_CONTENT.getActualName()))
				return FIELD_TYPE_STRING;
			else if (fieldName.Equals(XPDalriliaField.TEXT_EXCERPT.getActualName()))
				return FIELD_TYPE_STRING;
			else if (fieldName.Equals(XPDalriliaField.URL.getActualName()))
				return FIELD_TYPE_STRING;
			else if (XPStringUtility.StartsWith(fieldName, XPPortalField.PORTAL_PROPERTY_PREFIX))
			{
                // The prefix is stripped and the remaining id is converted. Whatever the id is,
                // the field type returned is string.
                System.String id = XPStringUtility.Substring(fieldName, XPPortalField.PORTAL_PROPERTY_PREFIX.Length);
				int propertyId = XPConvert.ToInteger(id);
				return FIELD_TYPE_STRING;
			}
			// Any name not matched above, for example the description or rank field, is treated as
			// a string.
			return FIELD_TYPE_STRING;
		}
	}
}
