/*
 * Declares a document with a readable ID, folder and data source, a settable language and override
 * name and description, and an int-returning save.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPDocument
	{
		int getID();
		
		int getParentFolderID();
		
		int getDataSourceID();
		
		string getLanguage();

		void setLanguage(string language);

		void setOverrideName(string name);

		void setOverrideDescription(string description);

		int save();
	}
}
