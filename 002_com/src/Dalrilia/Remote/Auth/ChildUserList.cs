namespace Dalrilia.Remote.Auth
{
	/** ChildUserList
	 * 
	 * Container to return user information to the Portal. Can be partial list or full list,
	 * indicated by the IsDone argument.
	 * See ISyncProvider.AttachToGroup for more information.
	 */ 
	public class ChildUserList
	{
		/// <summary>
		/// Never null after construction, since the constructor substitutes an empty array.
		/// </summary>
		private ChildUser[] aChildUser;
		private bool bIsDone;

		/** Constructor. Calls other constructor with <code>isDone</code> argument of <code>true</code> */ 
		public ChildUserList (ChildUser[] list) : this (list, true)
		{
		}

		/** Constructor.
	     *
	     * @param list a <code>ChildUser []</code> value
	     * @param isDone a <code>boolean</code> value. If <code>false</code>, Portal will call again for the next page of users.
	     */
		public ChildUserList (ChildUser[] list, bool isDone)
		{
			// A null list becomes empty, so a provider may return null for "no users on this
			// page".
			if (list == null)
				list = new ChildUser[0];
			aChildUser = list;
			bIsDone = isDone;
		}

		/** Returns the child list */
		public ChildUser[] GetChildUsers()
		{
			// The same array instance that was passed in is returned.
			return aChildUser;
		}

		/** Returns <code>true</code> if this is the end of the list, <code>false</code> if there is another page to call for. */
		public bool GetDone()
		{
			// False tells the portal to ask again for another page.
			return bIsDone;
		}
	}
}
