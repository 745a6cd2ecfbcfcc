using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
 
	/// <summary>
	/// Closed set of wrappers over XPEncryptionType values, registered in declaration order.
	/// </summary>
	public class EncryptionType  
	{ 
		private XPEncryptionType level;
 
		// An Array of all available modes. 

		private static EncryptionType[] encryptionTypes = new EncryptionType[5];
		private static int classCount = 0; 

		// Private constructor 
 
		private EncryptionType(XPEncryptionType level) 
		{ 
			this.level = level;  
			encryptionTypes[classCount] = this; 
			classCount++; 
		} 
 
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPEncryptionType getUnderlyingObject()
		{
			return level;
		}

		/// <summary>
		/// Returns null if no wrapper holds the given type.
		/// </summary>
		internal static EncryptionType getEncryptionType(XPEncryptionType mode)
		{
			for (int i = 0; i < encryptionTypes.Length; i++)
				if (encryptionTypes[i].getUnderlyingObject() == mode)
					return encryptionTypes[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static EncryptionType RC2 =new EncryptionType(XPEncryptionType.RC2); 
		public static EncryptionType AES =new EncryptionType(XPEncryptionType.AES); 
		public static EncryptionType RSA =new EncryptionType(XPEncryptionType.RSA); 
		public static EncryptionType BASE64 =new EncryptionType(XPEncryptionType.BASE64); 
		public static EncryptionType NONE =new EncryptionType(XPEncryptionType.NONE); 
 
	} 
 
} 
