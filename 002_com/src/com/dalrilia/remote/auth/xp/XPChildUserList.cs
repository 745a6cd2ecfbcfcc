/*
 * Holds one batch of child users and a flag telling whether more users remain. The one-argument
 * form marks the batch as done.
 */
namespace com.dalrilia.remote.auth.xp {
	public class XPChildUserList {
		XPChildUser[] aChildUser;
		bool bIsDone;

      
		public XPChildUserList(XPChildUser[] list): this(list, true) {

		}
        
		public XPChildUserList(XPChildUser[] list, bool isDone) {
        
			aChildUser = list;
			bIsDone = isDone;
		}
      
		public virtual XPChildUser[] getChildUsers() {
			return aChildUser;
		}
      
		public virtual bool getDone() {
			return bIsDone;
		}

	}
}
