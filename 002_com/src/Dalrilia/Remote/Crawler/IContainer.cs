using System;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// Represents a container that can have child documents and
	/// child containers.
	/// </summary>
	public interface IContainer
	{
		/// <summary>
		/// Get a list of child documents for this container.
		/// </summary>
		/// <returns>null if no child documents exist, otherwise an array of child documents</returns>
		ChildDocument[] GetChildDocuments();

		/// <summary>
		/// Get a list of child containers for this container.
		/// </summary>
		/// <returns>null if no child containers exist, otherwise an array of child containers</returns>
		ChildContainer[] GetChildContainers();

		/// <summary>
		/// Get a list of users and permissions for this container.
		/// If ACLMode is set to Disabled on the Crawl Set creation
		/// wizard, this method will not be called.
		/// </summary>
		/// <returns>null if no user permissions exist, otherwise a list of users and permissions</returns>
		ACLEntry[] GetUsers();

		/// <summary>
		/// Get a list of groups and permissions for this container.
		/// If ACLMode is set to Disabled on the Crawl Set creation
		/// wizard, this method will not be called.
		/// </summary>
		/// <returns>null if no group permissions exist, otherwise a list of groups and permissions</returns>
		ACLEntry[] GetGroups();

		/// <summary>
		/// This method has been deprecated.
		/// </summary>
		/// <param name="filter">an optional array of attribute names to retrieve.
		/// If filter is null, then all attributes are retrieved;
		/// otherwise, only the specified attrbutes are retrieved.</param>
		/// <returns>ContainerMetaData</returns>
		/// <seealso cref="ContainerMetaData" />
		[Obsolete("This method is obsolete.")]
		ContainerMetaData GetMetaData(String[] filter);
	}
}
