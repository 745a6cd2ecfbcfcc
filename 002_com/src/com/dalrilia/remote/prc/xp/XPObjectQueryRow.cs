/*
 * Wraps one row of query output, pairing the query's property columns with a same-indexed array of
 * values, and answers typed reads by looking a property up among those columns. Every typed getter
 * goes through getValue, which throws XPPropertyNotRequestedException when the property was not
 * among the query's columns. The named getters turn cast failures, and for name and ID also
 * missing columns, into XPException with a readable message. The parent query supplies the object
 * manager used for folder lookup and extended data.
 */
namespace com.dalrilia.remote.prc.xp
{	
	using	XPObjectProperty	= com.dalrilia.remote.prc.procedural.xp.XPObjectProperty;
	using	XPDocumentProperty	= com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty;
	using	XPDocumentFolderProperty = com.dalrilia.remote.prc.procedural.xp.XPDocumentFolderProperty;
	using	XPDateTime			= com.dalrilia.openfoundation.util.XPDateTime;
	using	XPException			= com.dalrilia.openfoundation.util.XPException;
	using	XPClassCastException= com.dalrilia.openfoundation.util.XPClassCastException;
	using	XPStringBuilder		= com.dalrilia.openfoundation.util.XPStringBuilder;
	using	XPInteger			= com.dalrilia.openfoundation.extension.XPInteger;
		
	/// <summary> A <code>XPObject</code> queried from the portal.</summary>
	internal class XPObjectQueryRow : IXPObjectQueryRow
	{
		/// <summary>
		/// Columns of the query, passed in by the query and handed unchanged to each of its rows;
		/// index i here describes propValues[i].
		/// </summary>
		private XPObjectProperty[] props;
		
		/// <summary>
		/// Raw values of this row in column order, as given by the query result.
		/// </summary>
		private System.Object[] propValues;
		
		private XPObjectClass clazz;
		
		private XPObjectQuery parentQuery;
		
		
		internal XPObjectQueryRow(XPObjectProperty[] props, System.Object[] propValues, XPObjectClass clazz, XPObjectQuery parentQuery)
		{
			this.props = props;
			this.clazz = clazz;
			this.parentQuery = parentQuery;
			this.propValues = propValues;
		}

		public virtual string getName()
		{
			try
			{
				// A lookup of a property that is not among the columns raises
				// XPPropertyNotRequestedException, which is turned here into a message naming the
				// Name property.
				return (string) getValue(XPObjectProperty.Name);
			}
			catch (XPPropertyNotRequestedException e)
			{
				throw new XPException("Name property has not been sent.");
			}
		}

		public virtual string getDescription()
		{
			// Unlike getName, a missing Description column reaches the caller as
			// XPPropertyNotRequestedException.
			return (string) getValue(XPObjectProperty.Description);
		}

		public virtual int getID()
		{
			try
			{
				return getIntegerValue(XPObjectProperty.ObjectID).IntValue();
			}
			catch (XPPropertyNotRequestedException xpe)
			{
				throw new XPException("Object ID property has not been sent.");
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Object ID property was not an integer.");
			}
		}

		public virtual XPObjectClass getObjectClass()
		{
			return clazz;
		}
		
		public virtual XPDateTime getLastModified()
		{
			try
			{
				return getDateValue(XPObjectProperty.LastModified);
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Last Modified property was not a date.");
			}
		}
		
		public virtual XPDateTime getCreated()
		{
			try
			{
				return getDateValue(XPObjectProperty.Created);
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Created property was not a date.");
			}
		}
		
		public virtual int getOwner()
		{
			try
			{
				return getIntegerValue(XPObjectProperty.OwnerID).IntValue();
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Owner ID property was not an integer.");
			}
		}

		public virtual int getParentFolderID()
		{
			try
			{
				IXPObjectManager objManager = parentQuery.parentManager;
				// With a manager present the generic FolderID column is read; otherwise the
				// property is chosen by the row's class, and any other class fails.
				if (objManager != null)
					return getIntegerValue(XPObjectProperty.FolderID).IntValue();
				// when querying for documents or a document folder,
				// need to use property specific to those classes
				else if (clazz == XPObjectClass.Document)
					return getIntegerValue(XPDocumentProperty.ParentFolderID).IntValue();
				else if (clazz == XPObjectClass.DocumentFolder)
					return getIntegerValue(XPDocumentFolderProperty.ParentFolderID).IntValue();
				else
					throw new XPException("Folder ID property not available for class " + clazz);
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Folder ID property was not an integer.");
			}
		}
		
		public virtual string getStringValue(XPObjectProperty prop)
		{
			try
			{
				System.Object value = getValue(prop);
				// The lookup and the cast share one catch, so both a missing column and a value of
				// another type come back through XPException.GetInstance.
				return (string) value;
			}
			catch (System.Exception cce)
			{
				throw XPException.GetInstance(cce);
			}
		}
		
		public virtual XPInteger getIntegerValue(XPObjectProperty prop)
		{
			try
			{
				System.Object value = getValue(prop);
				return (XPInteger) value;
			}
			catch (System.Exception cce)
			{
				throw XPException.GetInstance(cce);
			}
		}
		
		public virtual XPDateTime getDateValue(XPObjectProperty prop)
		{
			try
			{
				System.Object value = getValue(prop);
				return (XPDateTime) value;
			}
			catch (System.Exception cce)
			{
				throw XPException.GetInstance(cce);
			}
		}
		
		public virtual int[] getIntArrayValue(XPObjectProperty prop)
		{
			try
			{
				System.Object value = getValue(prop);
				return (int[]) value;
			}
			catch (System.Exception cce)
			{
				throw XPException.GetInstance(cce);
			}
		}
		
		public virtual System.Object getValue(XPObjectProperty prop)
		{
			// Scans the columns in order and uses the first one matching prop, so the cost grows
			// with the number of columns.
			for (int i = 0; i < props.Length; i++)
				if (prop == props[i])
				{
					// A Path value can be spread over the matching column and the columns after
					// it: their values are appended until a null value or the end. For columns
					// Path, A, B with values "x", "y", null, the result is "xy".
					if (prop == XPDocumentFolderProperty.Path)
					{
						XPStringBuilder sb = new XPStringBuilder();
						for (int j = i; j < props.Length; j++)
						{
							if (propValues[j] == null)
								return sb.ToString();
							sb.Append(propValues[j]);
						}
						return sb.ToString();
					}
					else
						return propValues[i];
				}
			
			// ClassID is answered from the row's class even when it was not requested.
			if (prop == XPObjectProperty.ClassID)
				return new XPInteger(clazz.toInteger());
			else
				throw new XPPropertyNotRequestedException();
		}
		
		public virtual IXPExtendedData getExtendedData()
		{
			IXPObjectManager objManager = parentQuery.parentManager;
			if (objManager != null)
			{
				// Delegates to the manager with this row's ID, so getID must succeed and the
				// ObjectID column has to have been requested.
				IXPExtendedData extData = objManager.queryExtendedData(getID());
				return extData;
			}
			else
				return null;
		}
		
	}
}
