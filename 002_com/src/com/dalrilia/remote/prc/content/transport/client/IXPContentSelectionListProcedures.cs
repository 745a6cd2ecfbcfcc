/*
 * Declares remote persistence calls for selection lists, each taking a login token first. Lists
 * are addressed one at a time by UUID string, or gathered by folder UUID.
 */
namespace com.dalrilia.remote.prc.content.transport.client
{
	public interface IXPContentSelectionListProcedures
	{
		XPSelectionList storeSelectionList(string loginToken, XPSelectionList selectionList);

        XPSelectionList getSelectionList(string loginToken, string selectionListUUID);

        XPSelectionList[] getSelectionLists(string loginToken, string folderUUID);

        void removeSelectionList(string loginToken, string selectionListUUID);
	}
}
