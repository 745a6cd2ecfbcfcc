/*
 * Holds the name, description and display name shared by every property kind, and converts
 * properties to and from their transport form. The concrete kinds are empty subclasses told apart
 * only by runtime type. initializeProperty maps a transport type string to one of them, and
 * toTransport maps back through XPPropertyType.getPropertyType. Equality compares the three
 * strings plus the exact runtime type, while the hash uses only the name, so equal properties hash
 * alike.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.util;
using com.dalrilia.remote.prc.xp;
using System;

namespace com.dalrilia.remote.prc.content.property
{
	public class XPBaseProperty : IXPBaseProperty
	{
		private string name = null;
		private string description = null;
		/// <summary>
		/// Starts as the trimmed name; setName does not update it afterwards, so the two can drift
		/// apart.
		/// </summary>
		private string displayName = null;
		
		/// <summary>
		/// Protected, so instances come only from subclass constructors. The name is trimmed before
		/// storing, so "  Title " becomes "Title". The description is stored as given, with no null
		/// or length check here.
		/// </summary>
		protected XPBaseProperty(string name, string description)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			
			string trimmedName = XPStringUtility.Trim(name);
			
			this.name = trimmedName;
			this.description = description;
			this.displayName = trimmedName;
		}
		
		public virtual string getName()
		{
			return name;
		}
		
		/// <summary>
		/// Trims like the constructor but leaves the display name untouched.
		/// </summary>
		public virtual void  setName(string name)
		{
			XPArgumentValidator.checkValidStringParam(name, "name");
			this.name = XPStringUtility.Trim(name);
		}
		
		public virtual string getDescription()
		{
			return description;
		}
		
		/// <summary>
		/// Unlike the constructor, this setter rejects null and enforces the maximum length.
		/// </summary>
		public virtual void  setDescription(string description)
		{
			XPArgumentValidator.checkNotNull(description, "description");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(description, "description");
			this.description = description;
		}
		
		public virtual string getDisplayName()
		{
			return displayName;
		}
		
		/// <summary>
		/// Unlike the name, the display name is stored without trimming.
		/// </summary>
		public virtual void  setDisplayName(string displayName)
		{
			XPArgumentValidator.checkNotNull(displayName, "display name");
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(displayName, "display name");
			this.displayName = displayName;
		}
		
		/// <summary>
		/// Compares the transport's type string with each XPPropertyType representation in turn;
		/// for example "type.boolean" yields an XPBooleanProperty. Only the selection-list case
		/// passes the session and list UUID, which that subclass needs to fetch its list later. The
		/// result's display name is the trimmed name set by the constructor, and an unmatched type
		/// ends in an internal exception.
		/// </summary>
		public static XPBaseProperty initializeProperty(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPBaseProperty transportProperty)
		{
			string name = transportProperty.getName();
			string description = transportProperty.getDescription();
			
			if (transportProperty.getPropertyType().Equals(XPPropertyType.BOOLEAN.getRepresentation()))
			{
				return new XPBooleanProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.DATE.getRepresentation()))
			{
				return new XPDateProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.DOUBLE.getRepresentation()))
			{
				return new XPDoubleProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.FILE.getRepresentation()))
			{
				return new XPFileProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.IMAGE.getRepresentation()))
			{
				return new XPImageProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.INTEGER.getRepresentation()))
			{
				return new XPIntegerProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.ITEM_COLLECTION.getRepresentation()))
			{
				return new XPItemCollectionProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.ITEM_REFERENCE.getRepresentation()))
			{
				return new XPItemReferenceProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.SELECTION_LIST.getRepresentation()))
			{
				return new XPSelectionListProperty(session, name, description, transportProperty.getSelectionListUUID());
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.TEXT_BLOCK.getRepresentation()))
			{
				return new XPTextBlockProperty(name, description);
			}
			else if (transportProperty.getPropertyType().Equals(XPPropertyType.TEXT_LINE.getRepresentation()))
			{
				return new XPTextLineProperty(name, description);
			}
			else
			{
				XPException p = XPProceduralExceptionTranslationPolicy.createInternalException("Failed to find property of type: " + transportProperty.GetType().ToString());
				throw p;
			}
		}
		
		/// <summary>
		/// Builds a new transport object with the selection-list UUID cleared;
		/// XPSelectionListProperty overrides this and sets the UUID after calling the base version.
		/// </summary>
		public virtual com.dalrilia.remote.prc.content.transport.client.XPBaseProperty toTransport()
		{
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty retVal = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty();
			
			//set properties
			retVal.setName(name);
			retVal.setDescription(description);
			retVal.setDisplayName(displayName);
			retVal.setSelectionListUUID(null);
			// The type string comes from the runtime class, so it is the same string
			// initializeProperty matches when the property is read back.
			XPPropertyType type = XPPropertyType.getPropertyType(this);
			retVal.setPropertyType(type.getRepresentation());
			
			return retVal;
		}
		
		/// <summary>
		/// Copies the three fields as received, without the trimming or validation the setters
		/// apply.
		/// </summary>
		public virtual void  setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPBaseProperty transportProperty)
		{
			this.name = transportProperty.getName();
			this.description = transportProperty.getDescription();
			this.displayName = transportProperty.getDisplayName();
		}
		
		/// <summary>
		/// Only the name feeds the hash; because Equals requires equal names, equal objects always
		/// get equal hashes.
		/// </summary>
		public  override int GetHashCode()
		{
			return name.GetHashCode();
		}
		
		/// <summary>
		/// Accepts any IXPBaseProperty and compares names first. Display names and descriptions are
		/// then compared with null counted as a value, so two nulls match but null and "" do not.
		/// Finally the runtime types must be the same.
		/// </summary>
		public  override bool Equals(System.Object baseProperty)
		{
			if (baseProperty == null)
			{
				return false;
			}
			
			if (!(baseProperty is IXPBaseProperty))
			{
				return false;
			}
			
			IXPBaseProperty bp = (IXPBaseProperty) baseProperty;
			if (!getName().Equals(bp.getName()))
			{
				return false;
			}
			
			string bpDN = getDisplayName();
			string paramDN = bp.getDisplayName();
			string bpD = getDescription();
			string paramD = bp.getDescription();
			
			if (bpDN != null)
			{
				if (!bpDN.Equals(paramDN))
				{
					return false;
				}
			}
			else if (paramDN != null)
			{
				return false;
			}
			
			if (bpD != null)
			{
				if (!bpD.Equals(paramD))
				{
					return false;
				}
			}
			else if (paramD != null)
			{
				return false;
			}
			
			// Needed because the subclasses carry no fields of their own: an XPDateProperty and an
			// XPIntegerProperty with identical strings differ only here.
			if (!this.GetType().Equals(bp.GetType()))
			{
				return false;
			}
			
			return true;
		}
	}
}
