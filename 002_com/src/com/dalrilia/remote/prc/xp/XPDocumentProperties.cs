/*
 * Holds a document's property values in a hashtable keyed by integer property ID, and offers typed
 * getters and setters over it. Setters box integers and doubles in XPInteger and XPDouble, so the
 * matching getters can cast back. Every typed getter goes through getValue, which throws when a
 * property is missing. Any failure, including a wrong cast, is rethrown through
 * XPException.GetInstance. XPDocumentManager fills one of these from a portal reply, and reads its
 * IDs and values when sending updates.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Document properties
	/// 
	/// </summary>
	public class XPDocumentProperties : IXPDocumentProperties
	{
		/// <summary>
		/// Maps a boxed int property ID to its value; each setter and getter shares this one table.
		/// </summary>
		internal XPHashtable propertyValues;
		
		/// <summary> Creates new DocumentProperties </summary>
		public XPDocumentProperties()
		{
			propertyValues = new XPHashtable();
		}
		
		/// <seealso cref="IXPDocumentProperties.getStringValue(int)">
		/// </seealso>
		public virtual System.String getStringValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				// If a property holds something other than a string, the cast fails and the catch
				// block rewraps the error.
				return (System.String) value;
			}
			catch (System.Exception e)
			{
				// Both a missing property and a wrong type reach the caller as the exception
				// GetInstance builds.
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPDocumentProperties.getIntegerValue(int)">
		/// </seealso>
		public virtual int getIntegerValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				// This works only for values stored as XPInteger, as setIntegerValue stores them;
				// a plain boxed int would fail the cast.
				return ((XPInteger) value).IntValue();
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}


        /// <seealso cref="IDocumentProperties.getDoubleValue(int)">
        /// </seealso>
        public virtual double getDoubleValue(int propertyID)
        {
            try
            {
                System.Object value = getValue(propertyID);
                // This needs an XPDouble, as setDoubleValue stores it.
                return ((com.dalrilia.openfoundation.extension.XPDouble)value).DoubleValue();
            }
            catch (System.Exception e)
            {
                throw XPException.GetInstance(e);
            }
        }
		
		/// <seealso cref="IXPDocumentProperties.getDateValue(int)">
		/// </seealso>
		public virtual XPDateTime getDateValue(int propertyID)
		{
			try
			{
				System.Object value = getValue(propertyID);
				return (XPDateTime) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IDocumentProperties.getValue(int)">
		/// </seealso>
		public virtual System.Object getValue(int propertyID)
		{
			// A null lookup is treated as a missing property, so a stored null reads the same as
			// no entry.
			System.Object value = propertyValues.GetElement(propertyID);
			if (value == null)
				throw new XPNullPointerException("Property " + propertyID + " does not exist");
			return value;
		}
		
		/// <seealso cref="IDocumentProperties.setValue(int,System.Object)">
		/// </seealso>
		public virtual void  setValue(int propertyID, System.Object value)
		{
			// An existing ID is overwritten, so each ID keeps only its most recent value.
			propertyValues.PutElement(propertyID, (System.Object) value);
		}
		
		/// <seealso cref="IDocumentProperties.getIDs()">
		/// </seealso>
		public virtual int[] getIDs()
		{
			// The array is sized from the current entry count and filled in the table's key order,
			// which is the order updateDocumentProperties sends.
			int[] ids = new int[propertyValues.GetSize()];
			IXPEnumerator it = propertyValues.GetKeys();
			int i = 0;
			while (it.MoveNext())
			{
				// Keys come back as boxed Int32, because setValue was given int IDs.
				ids[i] = ((System.Int32) it.GetCurrent());
				i++;
			}
			return ids;
		}
		
		/// <seealso cref="IDocumentProperties.hasValue(int)">
		/// </seealso>
		public virtual bool hasValue(int propertyID)
		{
			return propertyValues.ContainsKey(propertyID);
		}
		
		/// <seealso cref="IDocumentProperties.setStringValue(int,System.String)">
		/// </seealso>
		public virtual void  setStringValue(int propertyID, System.String value)
		{
			setValue(propertyID, value);
		}
		
		/// <seealso cref="IDocumentProperties.setIntegerValue(int,int)">
		/// </seealso>
		public virtual void  setIntegerValue(int propertyID, int value)
		{
			// Wrapped so that getIntegerValue's XPInteger cast succeeds.
			setValue(propertyID, new XPInteger(value));
		}
		
		/// <seealso cref="IDocumentProperties.setDateValue(int,XPDateTime)">
		/// </seealso>
		public virtual void  setDateValue(int propertyID, XPDateTime value)
		{
			setValue(propertyID, value);
		}
		
        /// <seealso cref="IDocumentProperties.setDoubleValue(int,double)">
        /// </seealso>
        public virtual void setDoubleValue(int propertyID, double value)
        {
            // Wrapped so that getDoubleValue's XPDouble cast succeeds.
            setValue(propertyID, new XPDouble(value));
        }
		
		/// <seealso cref="IDocumentProperties.remove(int)">
		/// </seealso>
		public virtual void  remove(int propertyID)
		{
			propertyValues.RemoveElement(propertyID);
		}
	}
}
