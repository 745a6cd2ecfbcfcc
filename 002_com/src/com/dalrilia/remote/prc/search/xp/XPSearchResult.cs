using System;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.search.xp;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary>
	/// Holds one search result as a hashtable from field objects to raw values. The fields are
	/// filled from the service's name-and-value pairs, and the typed getters cast the stored
	/// values. Names are resolved through XPFieldLookup, and XPField compares by name, so any
	/// instance with the right name can be used as a key. Every getter throws an
	/// XPIllegalArgumentException wrapped by XPException.GetInstance when the field is absent.
	/// </summary>
	public class XPSearchResult : IXPSearchResult
	{
		private XPHashtable hashTable = new XPHashtable();
		public XPSearchResult()
		{
		}
	
		/// <summary>
		/// Returns an enumerator over the field keys that were stored.
		/// </summary>
		public virtual IXPEnumerator getFields()
		{
			return hashTable.GetKeys();
		}
	
		/// <summary>
		/// Null entries and names that XPFieldLookup does not recognise are skipped. A property-id
		/// name of 0 or less makes forID throw. A null array throws when its Length is read.
		/// </summary>
		public virtual void  setFieldsWithValues(XPFieldWithValue[] xpFieldsWithValues)
		{
			for (int i = 0; i < xpFieldsWithValues.Length; i++)
			{
				XPFieldWithValue fieldWithValue = xpFieldsWithValues[i];
				if (fieldWithValue != null)
				{
					XPField field = XPFieldLookup.lookupField(fieldWithValue.getName());
					if (field != null)
						hashTable.PutElement(field, fieldWithValue.getValue());
				}
			}
		}
	
		public virtual bool fieldExists(XPField xpField)
		{
			return hashTable.ContainsKey(xpField);
		}
	
		/// <summary>
		/// Returns null when the stored value is null; any other value is returned through its
		/// ToString.
		/// </summary>
		public virtual System.String getFieldAsString(XPField xpField)
		{
			if (fieldExists(xpField))
			{
				System.Object o = hashTable.GetElement(xpField);
				if (o == null)
					return null;
				return o.ToString();
			}
			else
			{
				throw XPException.GetInstance(new XPIllegalArgumentException());
			}
		}
	
		/// <summary>
		/// A null value, or a value that is not an XPInteger, throws inside the try, and that
		/// exception is rethrown wrapped by XPException.GetInstance. The float getter follows the
		/// same pattern for XPFloat.
		/// </summary>
		public virtual int getFieldAsInt(XPField xpField)
		{
			if (fieldExists(xpField))
			{
				try
				{
					System.Object o = hashTable.GetElement(xpField);
					if (o == null)
						throw new XPClassCastException("Object " + xpField.getActualName() + "is null.");
					XPInteger integer = ((XPInteger )o);
					return integer.IntValue();
				}
				catch (System.Exception se)
				{
					throw XPException.GetInstance(se);
				}
			}
			else
			{
				throw XPException.GetInstance(new XPIllegalArgumentException());
			}
		}
	
		public virtual float getFieldAsFloat(XPField xpField)
		{
			if (fieldExists(xpField))
			{
				try
				{
					System.Object o = hashTable.GetElement(xpField);
					if (o == null)
						throw new XPClassCastException("Object " + xpField.getActualName() + "is null.");
					XPFloat fl = ((XPFloat )o);
					return fl.FloatValue();
				}
				catch (System.Exception se)
				{
					throw XPException.GetInstance(se);
				}
			}
			else
			{
				throw XPException.GetInstance(new XPIllegalArgumentException());
			}
		}
	
		/// <summary>
		/// Here the null check is outside the try, so the XPClassCastException is thrown directly
		/// rather than through XPException.GetInstance. A value that is not an XPDateTime is still
		/// wrapped.
		/// </summary>
		public virtual XPDateTime getFieldAsDate(XPField xpField)
		{
			if (fieldExists(xpField))
			{
				System.Object o = hashTable.GetElement(xpField);
				if (o == null)
					throw new XPClassCastException("Object " + xpField.getActualName() + "is null.");
				try
				{
					XPDateTime date = ((XPDateTime )o);
					return date;
				}
				catch (System.Exception se)
				{
					throw XPException.GetInstance(se);
				}
			}
			else
			{
				throw XPException.GetInstance(new XPIllegalArgumentException());
			}
		}
	
		/// <summary>
		/// Unwraps XPInteger to int, XPFloat to float, and XPDateTime to its underlying object. The
		/// type test uses an exact GetType match, so a subclass of these types is returned as
		/// stored. Any other value is also returned as stored.
		/// </summary>
		public virtual System.Object getFieldAsObject(XPField xpField)
		{
			if (fieldExists(xpField))
			{
				System.Object o = hashTable.GetElement(xpField);
				if (o == null)
				{
					return null;
				}
				else if (o.GetType().Equals(typeof(com.dalrilia.openfoundation.@extension.XPInteger)))
				{
					return ((XPInteger)o).IntValue();
				}
				else if (o.GetType().Equals(typeof(com.dalrilia.openfoundation.@extension.XPFloat)))
				{
					return ((XPFloat)o).FloatValue();
				}
				else if (o.GetType().Equals(typeof(com.dalrilia.openfoundation.util.XPDateTime)))
				{
					return ((XPDateTime)o).GetUnderlyingObject();
				}
				return o;
			}
			else
			{
				throw XPException.GetInstance(new XPIllegalArgumentException());
			}
		}
	}
}
