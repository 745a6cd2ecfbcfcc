using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.security
{
	/// <summary>
	/// A fixed set of class ids, each paired with the numeric code the server uses.
	/// </summary>
	public class XPClassID 
	{
		/* The static list of available properties. */
		private static XPClassID[] properties = new XPClassID[6];
		/// <summary>
		/// Must be declared before the instances so it is zero when their constructors run.
		/// </summary>
		private static int classCount = 0;
		private static XPHashtable xp2nativeMap = new XPHashtable();
		
		/* The IDs of the available classes. */
		public static XPClassID DISCUSSION = new XPClassID("DISCUSSION", 40);
		public static XPClassID DOCUMENT = new XPClassID("DOCUMENT", 30);
		public static XPClassID DOCUMENT_FOLDER = 
			new XPClassID("DOCUMENT_FOLDER", 31);
		public static XPClassID PROJECT = new XPClassID("PROJECT", 1);
		public static XPClassID TASK_LIST = new XPClassID("TASK_LIST", 21);
		public static XPClassID TASK = new XPClassID("TASK", 20);

		/* The string name of the property. */
		private String name;
		
		/* The integer code representing this property. */
		private int code;

		private XPClassID(String name, int code) 
		{
			this.name = name;
			this.code = code;
			// Each instance registers itself, so parse can find it.
			properties[classCount] = this;
			classCount++;
		}
		
		/* 
		 * Returns the object representing the ClassID given the 
		 * integer ID. Returns null if the specified ID is not recognized.
		 */
		public static XPClassID parse(int propID) 
		{
			// This scans every slot and would throw on any slot left empty.
			for (int i = 0; i < properties.Length; i++) {
				if (properties[i].code == propID) 
					return properties[i];
			}
			return null;
		}
		
		public static void mapXPToNative(XPClassID xpEnum, Object nativeEnum) 
		{
			// Registering the same id again replaces its native object.
			xp2nativeMap.PutElement(xpEnum, nativeEnum);
		}
		
		/* Returns the internal native object inside this enum, else null */
		public virtual Object getNativeObject() 
		{
			return xp2nativeMap.GetElement(this);
		}
		
		/* Returns the string representation of this. */
		public override String ToString() 
		{
			return name;
		}
		
		/* Returns the integer ID of this property. */
		public virtual int intValue() 
		{
			return code;
		}
	}
}
