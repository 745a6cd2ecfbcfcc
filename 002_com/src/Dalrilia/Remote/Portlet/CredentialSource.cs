using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers over XPCredentialSource, so they can be compared by reference.
	/// </summary>
	public class CredentialSource  
	{ 
		private XPCredentialSource level;
 
		// An Array of all available modes. 

		private static CredentialSource[] credentialSources = new CredentialSource[3];
		private static int classCount = 0; 

		// Private constructor 
 
		private CredentialSource(XPCredentialSource level) 
		{ 
			this.level = level;  
			credentialSources[classCount] = this; 
			classCount++; 
		} 
 
		internal XPCredentialSource getUnderlyingObject()
		{
			return level;
		}

		/// <summary>
		/// Returns null when the source has no registered wrapper.
		/// </summary>
		internal static CredentialSource getCredentialSource(XPCredentialSource mode)
		{
			for (int i = 0; i < credentialSources.Length; i++)
				if (credentialSources[i].getUnderlyingObject() == mode)
					return credentialSources[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
	 
		public static CredentialSource CREDENTIAL_VAULT_HEADERS =new CredentialSource(XPCredentialSource.CREDENTIAL_VAULT_HEADERS); 
		public static CredentialSource BASIC_AUTH_HEADERS =new CredentialSource(XPCredentialSource.BASIC_AUTH_HEADERS); 
		public static CredentialSource PREFERENCE_HEADERS =new CredentialSource(XPCredentialSource.PREFERENCE_HEADERS); 
 
	} 
 
} 
