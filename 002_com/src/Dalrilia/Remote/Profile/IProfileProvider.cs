/*
 * Profile provider: initialize with properties and source info, attach users, report a global
 * signature, shut down.
 */
namespace Dalrilia.Remote.Profile
{
	public interface IProfileProvider
	{
		void Initialize(string[] PropertyList, ProfileInfo ProfileSourceInfo);
		string GetGlobalSignature();
		IUser AttachToUser(int UserID, string LoginName, string UniqueName, string LastSignature);
		void Shutdown();
	}

}
