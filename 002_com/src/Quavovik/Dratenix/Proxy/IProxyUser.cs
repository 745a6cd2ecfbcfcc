using System;
using System.Collections;
using System.Security.Principal;

namespace Quavovik.Dratenix.Proxy
{
	public interface IProxyUser
	{
		/// <summary>
		/// Returns the unique identifier of the user.
		/// </summary>
		/// <returns>*int* value specifying the unique ID of the user.</returns>
		int GetUserID();
		/// <summary>
		/// Returns the currently logged in user's user name, an identifier which is
		/// unique within the Bay Area server installation.
		/// </summary>
		/// <returns>*String* containing the user name.</returns>
		String GetUserName();
		/// <summary>
		/// Gets the Portal roles for which the principal of this session is a
		/// member.
		/// </summary>
		/// <returns>*Enumeration* that may be used to scan all the Portal roles the
		/// principal of this session is a member of, or null if no Portal role
		/// information can be retrieved.</returns>
		IEnumerator GetRoles();
		/// <summary>
		/// Determines if the principal of this session has a specified role.
		/// 
		/// The UserProfileProvider.isUserInRole(String, int) method is used
		/// to determine whether the role identified by the role string has been
		/// assigned to the principal.
		/// </summary>
		/// <param name="role">*String* specifying the name of the role for which to
		/// check membership.</param>
		/// <returns>*boolean* value indicating if the principal of this session has
		/// the specified role; it returns *false* if no role information can be
		/// retrieved.</returns>
		bool IsUserInRole(String role);
		/// <summary>
		/// Returns whether this user is anonymous or not.
		/// </summary>
		/// <returns>boolean value indicating whether this user is anonymous or not.</returns>
		bool IsAnonymous();
	}
}
