/*
 * Closed set of encryption types. XPCredentialSetter compares their name field, ignoring case,
 * against the configured CredentialEncryptionType, and setCredentialEncryptionType accepts one of
 * them.
 */
namespace com.dalrilia.remote.portlet.xp
{
	
	using System;
	using System.Runtime.CompilerServices;
	
	public class XPEncryptionType
	{
		internal System.String name;
		
		private XPEncryptionType(System.String type)
		{
			name = type;
		}
		
		public static readonly XPEncryptionType RC2 = new XPEncryptionType("RC2");
		public static readonly XPEncryptionType AES = new XPEncryptionType("AES");
		public static readonly XPEncryptionType RSA = new XPEncryptionType("RSA");
		public static readonly XPEncryptionType BASE64 = new XPEncryptionType("BASE64");
		public static readonly XPEncryptionType NONE = new XPEncryptionType("NONE");
	}
}
