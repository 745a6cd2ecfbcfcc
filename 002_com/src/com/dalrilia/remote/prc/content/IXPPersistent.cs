namespace com.dalrilia.remote.prc.content
{
	/// <summary> Browsing the marshalled object provided by the web service functions will fail unless 
	/// the folder manager and property classes are shared between PRC and Web App so one PropertyType (web service)
	/// derived object is being cast as another (PRC type.) 
	/// 
	/// They actually implement/extend different types because the way the generator handles inheritance goes against current
	/// object hierarchy.. Attached templates are being stored as IXPPersistence object and when binding to web service client, 
	/// IXPPersistence is IXPEditable - cannot be cast.
	/// </summary>
	public interface IXPPersistent
	{
		/// <summary>
		/// Tracks a lifecycle of new, live and deleted; the mark methods set the state and the
		/// check methods guard it.
		/// </summary>
		bool isStateNew();
		bool isStateLive();
		bool isStateDeleted();
		void  markStateNew();
		void  markStateLive();
		void  markStateDeleted();
		/// <summary>
		/// The check methods assert a state rather than return it, so they are the guards to call
		/// before any operation that needs it.
		/// </summary>
		void  checkStateNotNew();
		void  checkStateNotDeleted();
		void  checkStateLive();
	}
}
