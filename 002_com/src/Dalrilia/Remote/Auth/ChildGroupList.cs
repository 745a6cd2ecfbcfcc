namespace Dalrilia.Remote.Auth
{
	/** ChildGroupList
	 * 
	 * Container to return child group information to the Portal. Can be partial list or full list,
	 * indicated by the IsDone argument.
	 * See ISyncProvider.AttachToGroup for more information.
	 */ 
	public class ChildGroupList
	{
		/// <summary>
		/// Never null after construction, because a null list is replaced by an empty array.
		/// </summary>
		private ChildGroup[] aChildGroup;
		/// <summary>
		/// False means the list is partial and the portal will ask for the next page.
		/// </summary>
		private bool bIsDone;

		/** Constructor. Calls other constructor with <code>isDone</code> argument of <code>true</code> */ 
		public ChildGroupList (ChildGroup[] list) : this (list, true)
		{
		}

		/** Constructor.
	     *
	     * @param list a <code>ChildGroup []</code> value
	     * @param isDone a <code>boolean</code> value. If <code>false</code>, Portal will call again for the next page of groups.
	     */
		public ChildGroupList (ChildGroup[] list, bool isDone)
		{
			// Normalising null to an empty array lets callers loop over GetChildGroups without a
			// null check.
			if (list == null)
				list = new ChildGroup[0];
			aChildGroup = list;
			bIsDone = isDone;
		}

		/** Returns the child list */
		public ChildGroup[] GetChildGroups()
		{
			// The caller's array is returned as is, with no copy, so changes to it show through.
			return aChildGroup;
		}

		/** Returns <code>true</code> if this is the end of the list, <code>false</code> if there is another page to call for. */
		public bool GetDone()
		{
			return bIsDone;
		}
	}
}
