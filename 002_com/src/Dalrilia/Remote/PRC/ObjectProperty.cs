/*
 * Represents the common object properties as shared instances, each wrapping a cross-platform
 * property, and keeps a map from each cross-platform value back to its .NET instance. Subclasses
 * such as AuthSourceProperty call the same constructor, so their instances also enter the map.
 * This lets GetNativeProperty turn a value from the cross-platform side into the right .NET
 * object.
 */
using System.Collections;
using System.ComponentModel;

namespace Dalrilia.Remote.PRC
{
	public class ObjectProperty
	{
		private com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop;
		
		/// <summary>
		/// Length 12 matches the twelve instances below. Only instances of exactly this class are
		/// stored here, so subclass instances do not take slots.
		/// </summary>
		private static ObjectProperty[] properties = new ObjectProperty[12];
		private static int classCount = 0;
		/// <summary>
		/// Declared before the instances so it exists when their constructors write to it.
		/// </summary>
		private static Hashtable xp2nativeMap = new Hashtable();

		public static readonly ObjectProperty ObjectID = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.ObjectID);
		public static readonly ObjectProperty ClassID = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.ClassID);
		public static readonly ObjectProperty OwnerID = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.OwnerID);
		public static readonly ObjectProperty IsLocalized = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.IsLocalized);
		public static readonly ObjectProperty Name = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.Name);
		public static readonly ObjectProperty Description = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.Description);
		public static readonly ObjectProperty Created = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.Created);
		public static readonly ObjectProperty LastModified = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.LastModified);
		public static readonly ObjectProperty Language = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.Language);
		public static readonly ObjectProperty UUID = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.UUID);
		public static readonly ObjectProperty FolderID = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.FolderID);
		public static readonly ObjectProperty LastModifiedBy = new ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty.LastModifiedBy);

		internal ObjectProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop)
		{
			this.prop = prop;
			// Entries are keyed by the cross-platform value, so a later instance built on an equal
			// value replaces the earlier one in the map.
			xp2nativeMap[prop] = this;
			if (this.GetType() == typeof(Dalrilia.Remote.PRC.ObjectProperty)){
				properties[classCount] = this;
				classCount++;
			}
		}

		// Internal method to get the underlying cross-platform property object
		internal com.dalrilia.remote.prc.procedural.xp.XPObjectProperty GetUnderlyingProperty()
		{
			return prop;
		}

		internal static ObjectProperty GetNativeProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty xpObjectProperty)
		{
			// A value that was never registered gives null from the Hashtable, and the cast passes
			// null through.
			object temp = xp2nativeMap[xpObjectProperty];
			return (ObjectProperty) temp;
		}
	}
}
