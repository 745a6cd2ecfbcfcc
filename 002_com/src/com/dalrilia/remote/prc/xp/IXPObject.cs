/*
 * Declares a named, described object with a readable ID and parent folder and an int-returning
 * save.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPObject
	{
		int getID();

		int getParentFolderID();

		void setName(string name);
		
		string getName();

		void setDescription(string description);
		
		string getDescription();
		
		int save();
	}
}
