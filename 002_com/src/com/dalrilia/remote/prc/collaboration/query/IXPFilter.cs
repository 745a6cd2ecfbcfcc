/*
 * Base of the shown query filters: a restore-security flag and a maximum result count.
 */
namespace com.dalrilia.remote.prc.collaboration.query
{
	public interface IXPFilter
	{
		bool isRestoreSecurity();
		void setRestoreSecurity(bool restoreSecurity);
		int getMaximumResults();
		void setMaximumResults(int maximumResults);
	}
}
