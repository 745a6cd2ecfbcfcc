namespace Dalrilia.Remote.Auth
{
	/** SyncObjectList
	 * 
	 * Container to return user/group information to the Portal. Can be partial list or full list,
	 * indicated by the IsDone argument.
	 * See ISyncProvider.GetGroups and ISyncProvider.GetUsers for more information.
	 */ 
	public class SyncObjectList
	{
		/// <summary>
		/// Never null once constructed, because a null input is replaced by an empty array.
		/// </summary>
		private SyncObject[] aSyncObject;
		private bool bIsDone;

		/** Constructor. Calls other constructor with <code>isDone</code> argument of <code>true</code> */ 
		public SyncObjectList (SyncObject[] list) : this (list, true)
		{
		}

		/** Constructor.
	     *
	     * @param list a <code>SyncObject []</code> value
	     * @param isDone a <code>boolean</code> value. If <code>false</code>, Portal will call again for the next page of users/groups.
	     */
		public SyncObjectList (SyncObject[] list, bool isDone)
		{
			// A provider returning null gets an empty page, which the adapters convert without a
			// null check.
			if (list == null)
				list = new SyncObject[0];
			aSyncObject = list;
			bIsDone = isDone;
		}

		/** 
		 * Returns the list of users or groups. 
		 */
		public SyncObject[] GetSyncObjects()
		{
			// The stored array itself is returned and is not copied.
			return aSyncObject;
		}

		/**
		 * Returns <code>true</code> if this is the end of the list, <code>false</code> if there is another page to call for.
		 */
		public bool GetDone()
		{
			// False asks the portal to call GetUsers or GetGroups again for the next page.
			return bIsDone;
		}
	}
}
