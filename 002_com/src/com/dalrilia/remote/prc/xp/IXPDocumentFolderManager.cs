/*
 * Declares object-style folder lookups. Single folders come back as query rows and subfolders as
 * IXPObjectQuery. A paged overload takes a start row, maximum rows, one sort property and filters.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPDocumentFolderManager
	{
		IXPObjectQueryRow GetRootFolder();

		IXPObjectQueryRow GetFolder(int folderID);

		IXPObjectQueryRow GetFolder(string folderPath);

		IXPObjectQuery GetSubFolders(int folderID);

		IXPObjectQuery GetSubFolders(int folderID, int startRow, int maxRows, 
			                      com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortProperty,
		                          com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] filters);
	}
}
