using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;


namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> 'For Testing Only' 
	/// Represents a web service remote procedure call for testing the Collaboration applicaton.
	/// 
	/// </summary>
	public interface IXPCollaborationQAProcedures
	{
		/// <summary>
		/// Both calls take an int where the names suggest a name or a prefix; the signature, not
		/// the name, sets what is sent.
		/// </summary>
		void removeProjectByName(System.String loginToken, int projectName);
		void removeProjectByPrefix(System.String loginToken, int projectPrefix);
	}
}
