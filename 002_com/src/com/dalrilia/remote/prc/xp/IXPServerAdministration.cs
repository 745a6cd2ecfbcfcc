namespace com.dalrilia.remote.prc.xp
{
	public interface IXPServerAdministration
	{		
		/**
		* Creates a new package that contains both code and metadata for a service category or an endpoint.
		* @param location     A fully qualified path name that represents a local file that contains a package.
		*/
		void registerServicePackage(string location);
	}
}
