/*
 * Holds one batch of sync objects and a flag telling whether the caller should stop asking. The
 * one-argument constructor sets that flag to done.
 */
namespace com.dalrilia.remote.auth.xp {
	public class XPSyncObjectList {
		XPSyncObject[] aSyncObject;
		bool bIsDone;
      
		public XPSyncObjectList(XPSyncObject[] list): this(list, true) {
		}
        
		public XPSyncObjectList(XPSyncObject[] list, bool isDone) {
        
			aSyncObject = list;
			bIsDone = isDone;
		}
      
		public virtual XPSyncObject[] getSyncObjects() {
			return aSyncObject;
		}
      
		public virtual bool getDone() {
			return bIsDone;
		}

  }
}
