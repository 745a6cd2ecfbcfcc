/*
 * Closed set of three credential sources, each holding a string name. The private constructor
 * prevents other instances, so callers can compare them by reference.
 */
namespace com.dalrilia.remote.portlet.xp{
	
	using System;
	using System.Runtime.CompilerServices;
	
	public class XPCredentialSource
	{
		internal System.String name;
		
		private XPCredentialSource(System.String type)
		{
			name = type;
		}
		
		public static readonly XPCredentialSource CREDENTIAL_VAULT_HEADERS = new XPCredentialSource("CREDENTIAL_VAULT");
		public static readonly XPCredentialSource BASIC_AUTH_HEADERS = new XPCredentialSource("BASIC_AUTH");
		public static readonly XPCredentialSource PREFERENCE_HEADERS = new XPCredentialSource("PREFERENCES");
	} // /CLASS
} // /PACKAGE
