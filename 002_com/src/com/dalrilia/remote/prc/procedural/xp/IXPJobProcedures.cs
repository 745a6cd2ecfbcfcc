/*
 * Declares starting a job by ID and reading its properties, both under a login token.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPJobProcedures
	{
		string GetVersionInfo();
		
		int StartJob(	string sLoginTokem,
						int nJobID);
						
		XPQueryResult queryJobProperties(string sLoginToken, int nJobID);
	}
}
