/*
 * Defines the fixed set of property kinds, each pairing the string used on the wire with the
 * interface a property class implements. Every constant registers itself in a static list as it is
 * constructed. getPropertyType scans that list in declaration order to find the kind of a given
 * property object. XPBaseProperty uses the string in both directions: toTransport writes it and
 * initializeProperty matches it.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.util;
namespace com.dalrilia.remote.prc.content.property
{
	public class XPPropertyType
	{
		/// <summary>
		/// Must stay declared before the constants: static initializers run in textual order, so a
		/// null initializer placed after them would wipe the list they had filled.
		/// </summary>
		private static XPArrayList allXPPropertyTypes = null;
		
		public static readonly XPPropertyType TEXT_LINE = new XPPropertyType("type.text.short", typeof(IXPTextLineProperty));
		public static readonly XPPropertyType TEXT_BLOCK = new XPPropertyType("type.text.long", typeof(IXPTextBlockProperty));
		public static readonly XPPropertyType INTEGER = new XPPropertyType("type.integer", typeof(IXPIntegerProperty));
		public static readonly XPPropertyType DOUBLE = new XPPropertyType("type.real", typeof(IXPDoubleProperty));
		public static readonly XPPropertyType BOOLEAN = new XPPropertyType("type.boolean", typeof(IXPBooleanProperty));
		public static readonly XPPropertyType DATE = new XPPropertyType("type.date", typeof(IXPDateProperty));
		public static readonly XPPropertyType ITEM_REFERENCE = new XPPropertyType("type.reference", typeof(IXPItemReferenceProperty));
		public static readonly XPPropertyType ITEM_COLLECTION = new XPPropertyType("type.collection", typeof(IXPItemCollectionProperty));
		public static readonly XPPropertyType FILE = new XPPropertyType("type.file", typeof(IXPFileProperty));
		public static readonly XPPropertyType IMAGE = new XPPropertyType("type.image", typeof(IXPImageProperty));
		public static readonly XPPropertyType SELECTION_LIST = new XPPropertyType("type.selectionlist", typeof(IXPSelectionListProperty));

		private string name = null;
		private XPType propertyInterfaceType = null;
		
		private XPPropertyType(string name, System.Type propertyInterface)
		{
			this.name = name;
			propertyInterfaceType = new XPType(propertyInterface);
			
			// The first constant constructed finds the list null and creates it; later ones append
			// to it.
			if (XPArgumentValidator.isNull(allXPPropertyTypes))
				allXPPropertyTypes = new XPArrayList();
			allXPPropertyTypes.Add(this);
		}
		
		public virtual string getRepresentation()
		{
			return name;
		}
		
		public static XPPropertyType getPropertyType(IXPBaseProperty unknownProperty)
		{
			XPArgumentValidator.checkNotNull(unknownProperty, "IXPBaseProperty was null and could not be converted to its server representation.");
			
			IXPEnumerator pTypeIterator = allXPPropertyTypes.GetEnumerator();
			XPType propertyType = new XPType(unknownProperty.GetType());
			while (pTypeIterator.MoveNext())
			{
				XPPropertyType nextType = (XPPropertyType) pTypeIterator.GetCurrent();
				
				// The first match wins, so a class implementing two of these interfaces would get
				// the constant declared earlier.
				if (nextType.propertyInterfaceType.IsAssignableFrom(propertyType))
				{
					return nextType;
				}
			}
			
			XPException p = XPProceduralExceptionTranslationPolicy.createInternalException("Failed to find property of type: " + unknownProperty.GetType().ToString());
			throw p;
		}
	}
}
