namespace com.dalrilia.remote.prc.content.transport.client
{
	/// <summary>
	/// Same store, get, list and remove shape as the presentation template procedures, keyed by
	/// UUID; listing goes by folder UUID.
	/// </summary>
	public interface IXPContentSelectionListProcedures
	{
		com.dalrilia.remote.prc.content.XPSelectionList storeSelectionList(string loginToken, com.dalrilia.remote.prc.content.XPSelectionList selectionList);

        com.dalrilia.remote.prc.content.XPSelectionList getSelectionList(string loginToken, string selectionListUUID);

        com.dalrilia.remote.prc.content.XPSelectionList[] getSelectionLists(string loginToken, string folderUUID);

        void removeSelectionList(string loginToken, string selectionListUUID);
	}
}
