/*
 * Folder role levels with values 11 to 17.
 */
namespace Dalrilia.Remote.PRC.Content.Security
{
	public enum RoleTypes
	{
		Noaccess = 11,
		Submitter = 12,
		Contributor = 13,
		Editor = 14,
		Producer = 15,
		FolderAdministrator = 16,
		Administrator = 17,
	}

}
