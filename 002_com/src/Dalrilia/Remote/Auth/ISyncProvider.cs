using System;

namespace Dalrilia.Remote.Auth
{
	/// <summary>
	/// This interface must be implemented to provide background synchronization
	/// of Users and Groups for Dalrilia Portal in external directories like
	/// LDAP, Unix, or Windows NT. The method AttachToGroup is supplied because
	/// the Portal must walk down the directory hierarchy recursively to support
	/// nested groups. Users found in the nested groups are placed in a flat list
	/// of trusted Users, and the crawl hierarchy in the Portal is populated with
	/// the original group hierarchy from the external directory.
	/// </summary>
	public interface ISyncProvider
	{
		/// <summary>
		/// List the top-level groups in the trusted user/group directory.
		/// </summary>
		/// <returns>A list of top-level groups; must not be null; the list may be empty.</returns>
		/// <exception cref="ServiceException">if there is an error accessing or reading the directory.</exception>
		SyncObjectList GetGroups();

		/// <summary>
		/// List the top-level users (those who do not belong to any groups)
		/// in the trusted user/group directory.
		/// </summary>
		/// <returns>A list of top-level users; must not be null; the list may be empty.</returns>
		/// <exception cref="ServiceException">if there is an error accessing or reading the directory.</exception>
		SyncObjectList GetUsers();

		/// <summary>
		/// Returns a group object that represents an interface for reading the
		/// child users and child groups of the specified group.
		/// </summary>
		/// <param name="groupID">The ID returned from GetGroups, specifying the group to attach to</param>
		/// <returns>A Group object</returns>
		/// <exception cref="ServiceException">if there is an error attaching to the group.</exception>
		/// <seealso cref="SyncObject.GetID" />
		IGroup AttachToGroup(String groupID);

		/// <summary>
		/// This method is called once when opening an instance of this provider.
		/// </summary>
		/// <param name="syncInfo">Contains all the parameters for this provider instance</param>
		/// <returns>False if there is a logical problem authenticating or testing for
		/// existence of a user; true otherwise.</returns>
		/// <exception cref="ServiceException">if there is an error initializing the provider</exception>
		/// <seealso cref="ServiceException" />
		/// <seealso cref="SyncInfo" />
		Boolean Initialize(SyncInfo syncInfo);

		/// <summary>
		/// This method is called once before any sync calls are made,
		/// so it allows the provider to perform potentially expensive
		/// connection or query type operations and hold them over.
		/// </summary>
		/// <exception cref="ServiceException">if there is an error resetting the provider</exception>
		/// <seealso cref="ServiceException" />
		void Reset();

		/// <summary>
		/// This method is called once when closing the provider.
		/// This allows the provider to do some "graceful" shutdown activities.
		/// </summary>
		/// <exception cref="ServiceException">if there is an error shutting down the provider</exception>
		/// <seealso cref="ServiceException" />
		void Shutdown();
	}
}
