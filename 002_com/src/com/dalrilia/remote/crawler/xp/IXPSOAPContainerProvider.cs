using System;


namespace com.dalrilia.remote.crawler.xp
{
	/// <summary>
	/// A crawler asks an implementation for its containers through this interface. Initialize comes
	/// first, AttachToContainer picks the container, and the child, user, group and metadata calls
	/// act on that attached container until Shutdown. Calling them before any attach leaves no
	/// container for them to read from.
	/// </summary>
	public interface IXPSOAPContainerProvider
	{
		/// <summary>
		/// Initializes a crawler resource provider.
		/// </summary>
		/// <param name="DataSourceInfo">A vector of name-value pairs that contains configuration information for the data source.
		/// Typically DataSourceInfo contains login URL, login username, login password, and remote API endpoint.</param>
		/// <param name="CrawlInfo">A vector of name-value pairs that contains configuration information for the crawl context. This information
		/// is domain and context-specific. For remote API-based crawlers, some or all of this information could be used to generate a unique
		/// login token, as well as a cookie filter by which to filter down the set of cookies sent by the crawler with all API calls.</param>
		void Initialize(com.dalrilia.remote.util.xp.XPNamedValue[] DataSourceInfo, com.dalrilia.remote.util.xp.XPNamedValue[] CrawlInfo);

		/// <summary>
		/// Generate a string array, each string item representing a result message reported by the resource provider.
		/// This can include errors, or just diagnostic information.
		/// </summary>
		/// <return>A string array.
		/// </return>
		String[] GetLogEntries();

		/// <summary>
		/// Given the string path to a remote container object, returns a unique ID that identifies that specific container object in the remote data 
		/// source.
		/// </summary>
		/// <param name="sContainerLocation">The string path to a specific container in a remote data source.</param>
		/// <param name="nHint">A hint about the type of container that the remote API can expect to be passed in from the crawler . 
		/// If the remote API can handle this type of object, use the type specified by the supplied hint to search the remote data source. If the 
		/// remote API knows that this object should be treated as a specific native type, it is still free to return this type of object even when it 
		/// differs from the supplied hint.</param>
		/// <param name="Locale">A string that defines the locale that should be used when attached to the container, in Lang_Country_Variant format.</param>
		int AttachToContainer(String sContainerLocation, int nHint, String Locale);

		/// <summary>
		/// Gets the set of child documents in the currently attached container. The method returns a maximum of nMaxDocuments child documents.
		/// </summary>
		/// <param name="nMaxDocuments">The maximum number of child documents to return.</param>
		/// <returns>An array with the specified number of child documents.</returns>
		XPChildDocument[] GetChildDocuments(int nMaxDocuments);

		/// <summary>
		/// Gets the set of child containers of the currently attached container. This method returns a maximum of nMaxContainers containers.
		/// </summary>
		/// <param name="nMaxContainers">The maximum number of child containers to return.
		/// </param>
		/// <returns>An array of child containers.
		/// </returns>
		XPChildContainer[] GetChildContainers(int nMaxContainers);

		/// <summary>
		/// Gets the set of users from the currently attached container. The method returns a maximum of nMaxReturns users. A null value means
		/// that all users in the context are to be returned.
		/// </summary>
		/// <param name="nMaxReturns">The maximum number of users to return.
		/// </param>
		/// <returns>An array of users.
		/// </returns>
		XPACLEntry[] ListUsers(int nMaxReturns);

		/// <summary>
		/// Gets the set of groups from the currently attached container. The method returns a maximum of nMaxReturns groups. A null value means
		/// that all groups in the context are to be returned.
		/// </summary>
		/// <param name="nMaxReturns">The maximum number of groups to return.
		/// </param>
		/// <returns>An array of groups.
		/// </returns>
		XPACLEntry[] ListGroups(int nMaxReturns);

		/// <summary>
		/// Gets the set of custom meta data from the remote source for the currently attached container. The method returns a set of name-value pair objects
		/// for the metadata in which the names correspond to items in the specified filter array. In a non-filtered scenario, all name-value pair objects that
		/// are available to the local service adapter should be returned. Null may be returned as the name-value pair set, depending on the remote source and its meta data.
		/// </summary>
		/// <param name="aFilter">A string array used to filter the set of meta data to return. 
		/// </param>
		/// <returns>A array of all meta data filted by the specified filter.
		/// </returns>
		com.dalrilia.remote.util.xp.XPNamedValue[] GetMetaData(String[] aFilter);

		/// <summary>
		/// This method can be ignored for remote API-based crawler resource providers.
		/// The crawler calls the Shutdown method to indicate that it no longer needs to communicate with a remote API.
		/// </summary>
		void Shutdown();

	}
}
