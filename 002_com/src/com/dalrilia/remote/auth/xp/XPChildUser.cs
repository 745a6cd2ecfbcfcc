/*
 * A user listed under a group. Because IsChildObject is true, ToString adds a GroupUniqueName
 * attribute, which is empty here.
 */
using System;

namespace com.dalrilia.remote.auth.xp {
   
	public class XPChildUser:XPSyncObject {
   
		public XPChildUser(String name, String authName, String uniqueName): base(name, authName, uniqueName, null) {

		}
      
		public override bool IsChildObject() {
			return true;
		}
	}
}
