/*
 * Lifecycle state of new, live or deleted, with query, mark and check methods.
 */
namespace com.dalrilia.remote.prc.collaboration
{
	public interface IXPPersistent
	{
		bool isStateNew();
		bool isStateLive();
		bool isStateDeleted();

		void markStateNew();
		void markStateLive();
		void markStateDeleted();

		void checkStateNotNew();
		void checkStateNotDeleted();
	}
}
