/*
 * Stores named extra values in a hashtable and reads them back through typed getters. Values enter
 * only through the internal AddExtendedData. A getter casts whatever getValue returns and rethrows
 * cast failures through XPException.GetInstance. A missing name gives null, not an exception, so
 * the reference-type getters return null for an absent entry.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	class XPExtendedData : IXPExtendedData
	{
		
		/// <summary>
		/// Keyed by the string name; AddExtendedData fills it and every getter reads from it.
		/// </summary>
		internal XPHashtable extendedDataValues;

		
		/// <summary> Creates new XPExtendedData </summary>
		public XPExtendedData()
		{
			extendedDataValues = new XPHashtable();
		}

		/// <summary>
		/// An entry with the same name is overwritten.
		/// </summary>
		virtual internal void  AddExtendedData(System.String name, System.Object value)
		{
			extendedDataValues.PutElement(name, value);
		}
		
		/// <seealso cref="IXPExtendedData.getStringValue(String)">
		/// </seealso>
		public virtual System.String getStringValue(System.String name)
		{
			try
			{
				System.Object value = getValue(name);
				return (System.String) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPExtendedData.getIntegerValue(String)">
		/// </seealso>
		public virtual XPInteger getIntegerValue(System.String name)
		{
			try
			{
				System.Object value = getValue(name);
				return (XPInteger) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPExtendedData.getIntArrayValue(String)">
		/// </seealso>
		public virtual int[] getIntArrayValue(System.String name)
		{
			try
			{
				System.Object value = getValue(name);
				// Succeeds only when the stored value is an int array; any other type throws
				// through the catch block.
				return (int[]) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
		
		/// <seealso cref="IXPExtendedData.getDateValue(String)">
		/// </seealso>
		public virtual XPDateTime getDateValue(System.String name)
		{
			try
			{
				System.Object value = getValue(name);
				return (XPDateTime) value;
			}
			catch (System.Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}



		public virtual System.Object getValue(System.String name)
		{
			// The result is returned without a null check, unlike XPDocumentProperties.getValue,
			// which throws for a missing key.
			System.Object value = extendedDataValues.GetElement(name);
			return value;
		}
		
		/// <seealso cref="IXPExtendedData.getNames()">
		/// </seealso>
		public virtual IXPEnumerator getNames()
		{
			// Enumerates the names currently stored, in the table's key order.
			return extendedDataValues.GetKeys();
		}
	}
}
