/*
 * Holds a job's property values, keyed by integer ID, and reads them back through typed getters.
 * XPJobManager fills it with setValue straight from the query data. Each typed getter therefore
 * only works when the portal's value already has the matching type, such as XPInteger, XPDouble,
 * XPDateTime or string. Getters go through getValue, which throws for a missing property; every
 * failure is rethrown through XPException.GetInstance.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Job properties
	/// 
	/// </summary>
	public class XPJobProperties : IXPJobProperties
	{
		/// <summary>
		/// Maps a boxed int property ID to the raw value from the query data.
		/// </summary>
		internal XPHashtable propertyValues;
		
		/// <summary> Creates new XPJobProperties </summary>
		public XPJobProperties()
		{
			propertyValues = new XPHashtable();
		}
		
		/// <seealso cref="IXPJobProperties.getDateValue(int)">
		/// </seealso>
		public virtual XPDateTime getDateValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				// A value of any other type fails the cast and is rewrapped by the catch block.
				return (XPDateTime) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPJobProperties.getDoubleValue(int)">
		/// </seealso>
		public virtual double getDoubleValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
                // This works only when the stored value is an XPDouble; unlike
                // XPDocumentProperties, no setter here creates one.
                return ((com.dalrilia.openfoundation.extension.XPDouble)value).DoubleValue();
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPJobProperties.getIDs()">
		/// </seealso>
		public virtual int[] getIDs()
		{
			// The array is sized from the entry count and filled in key order; the keys are
			// unboxed as Int32.
			int[] ids = new int[propertyValues.GetSize()];
			IXPEnumerator it = propertyValues.GetKeys();
			int i = 0;
			while (it.MoveNext())
			{
				ids[i] = ((System.Int32) it.GetCurrent());
				i++;
			}
			return ids;
		}
		
		/// <seealso cref="IXPJobProperties.getIntegerValue(int)">
		/// </seealso>
		public virtual int getIntegerValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				return ((XPInteger) value).IntValue();
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPJobProperties.getStringValue(int)">
		/// </seealso>
		public virtual System.String getStringValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				return (System.String) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPJobProperties.getValue(int)">
		/// </seealso>
		public virtual System.Object getValue(int propertyID)
		{
			// A null is reported as a missing property.
			System.Object value = propertyValues.GetElement(propertyID);
			if (value == null)
				throw new XPNullPointerException("Property " + propertyID + " does not exist");
			return value;
		}
		
		/// <seealso cref="IXPJobProperties.hasValue(int)">
		/// </seealso>
		public virtual bool hasValue(int propertyID)
		{
			return propertyValues.ContainsKey(propertyID);
        }

        /// <seealso cref="IDocumentProperties.setValue(int,System.Object)">
        /// </seealso>
        public virtual void setValue(int propertyID, System.Object value)
        {
            // The value is stored as given, with no wrapping, and a repeated ID overwrites the
            // earlier value.
            propertyValues.PutElement(propertyID, value);
        }
    }
}
