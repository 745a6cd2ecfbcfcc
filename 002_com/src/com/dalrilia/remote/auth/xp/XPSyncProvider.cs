/*
 * Adapts an IXPOOSyncProvider, or any object wrapped in NativeSyncProvider, to the
 * IXPSOAPSyncProvider calls. It turns each returned sync object into an XML SecureObject element
 * string and logs every call. Initialize reads the flatten setting. GetGroups and GetUsers pass
 * batches through until the implementation reports done, and after that they return empty arrays.
 * GetMembers is called again and again with one group ID to page through that group's members; a
 * new ID resets the walk. With flattening, it walks a queue of sub-groups and returns only users;
 * without it, it returns the group's users and then its child groups. An empty array marks the
 * end. The file also defines XPSyncObject with its XML encoding, and the child-group types.
 */
using System;
using com.dalrilia.remote.xp;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth.xp {

	public class XPSyncProvider : IXPSOAPSyncProvider {

		private string implName;
		private IXPOOSyncProvider impl; // never null, one created per instance
		/// <summary>
		/// The group that the next GetChildUsers or GetChildGroups call is made on. It is replaced
		/// on each attach.
		/// </summary>
		private IXPGroup currentGroup;
		/// <summary>
		/// Starts empty, so the first GetMembers call with a non-empty ID takes the new-group path.
		/// Later it holds the ID being paged through.
		/// </summary>
		private string prevGroupID = "";  
		#region to do with recursion
		/// <summary>
		/// Set by Initialize. Until Initialize runs, it keeps the default false, and GetMembers
		/// takes the non-flattened path.
		/// </summary>
		private bool doFlatten;
		private bool moreToFetch;
		/// <summary>
		/// Used only by the non-flattened path of GetMembers. Together with doneWithChildGroups, it
		/// tracks which phase the single group is in. resetGroups clears both.
		/// </summary>
		private bool doneWithChildUsers;
		private bool doneWithChildGroups;
		/// <summary>
		/// Latches once the implementation reports done. Nothing in this class sets it back to
		/// false, so later calls return empty arrays without calling the implementation.
		/// </summary>
		private bool doneWithGetGroups = false;
		private bool doneWithGetUsers = false;
		/// <summary>
		/// A queue of group IDs for the flattened walk. Index 0 is the group being read, and the
		/// two flag lists hold that group's remaining-users and remaining-groups flags at the same
		/// index.
		/// </summary>
		private XPArrayList subGroups = new XPArrayList();
		private XPArrayList subGroupHasMoreUsers = new XPArrayList();
		private XPArrayList subGroupHasMoreGroups = new XPArrayList();
		/// <summary>
		/// Only the keys are used; values are stored as null. Every group attached or queued is put
		/// here, so a child group reached twice is queued only once.
		/// </summary>
		private XPHashtable visitedSubGroups = new XPHashtable();
		/// <summary>
		/// When these two IDs differ, the flattened loop resets the implementation and attaches to
		/// currSubGroupID before fetching.
		/// </summary>
		private string prevSubGroupID;
		private string currSubGroupID;
		#endregion

		#region logger setup
		private IOKLogger logger = null;
		private IOKLogger groupLogger = null;
		#endregion

		/// <summary>
		/// implName is taken from the argument's runtime class and later names the ISyncProvider
		/// logger. A null argument throws on GetType.
		/// </summary>
		public XPSyncProvider(IXPOOSyncProvider awsImpl){
			this.implName = awsImpl.GetType().FullName;
			impl = awsImpl;
		}

		/// <summary>
		/// Objects that do not implement IXPOOSyncProvider are wrapped in NativeSyncProvider, but
		/// the logger name still uses the wrapped object's own class.
		/// </summary>
		public XPSyncProvider(System.Object awsImpl){
			this.implName = awsImpl.GetType().FullName;
			impl = new NativeSyncProvider(awsImpl);
		}
		
		#region AWS 8.1 ISyncProvider

		/// <summary>
		/// The framework calls this method once after locating and creating an instance of the class identified in the directory configuration.
		/// </summary>
		/// <param name="nameValuePairs"></param>
		/// <returns>
		/// 	0 if the synchronization provider could not be initialized,
		/// 	1 if it was initialized and returned groups will be flattened,
		/// 	2 if it was initialized and returned groups will not be flattened.
		/// </returns>
		public virtual int Initialize(XPNamedValue[] nameValuePairs) {
			long start = GetSyncProviderLogger().PerformanceBegin();
			// -1 means no result was set. The finally block uses it to log a plain end line when
			// an exception left the result unknown.
			int retVal = -1;
			// The argument dump is built only under verbose logging with function logging enabled.
			// It separates entries with a space, and with a newline between them.
			if( OpenLogHelper.IsVerboseLogging() &&
				GetSyncProviderLogger().IsFunctionEnabled() ){
				XPStringBuilder b = new XPStringBuilder("Initialize, args = [ ");
				if( nameValuePairs == null )
					b.Append("null");
				else {
					for(int i = 0; i < nameValuePairs.Length; i++){
						b.Append((nameValuePairs[i] == null) ? "null" : nameValuePairs[i].ToString());
						b.Append(' ');
						if( i < nameValuePairs.Length-1 )
							b.Append('\n');
					}
				}
				b.Append("]");
				GetSyncProviderLogger().FunctionBegin("Initialize args " + b);
			} else
				GetSyncProviderLogger().FunctionBegin("Initialize");

			try {
				XPNamedValueMap m = new XPNamedValueMap(nameValuePairs);

				// If the key is missing, flattening defaults to on. Any value other than "0" also
				// turns it on, so "0" gives false, and a successful implementation init then
				// returns 2.
				String fg = m.get(XPConstants.FLATTEN_GROUPS);
				if( fg != null )
					doFlatten = !XPStringUtility.EqualsIgnoreCase(fg, "0") ;
				else 
					doFlatten = true;
				GetSyncProviderLogger().Debug((doFlatten ?
				"Initialize: returned Groups will be flattened" : 
				"Initialize: returned Groups will not be flattened" ));
				
				// The implementation gets the map's array form. Its failure gives 0 whatever the
				// flatten setting is; on success the result is 1 (flatten) or 2 (no flatten).
				if( !impl.Initialize(m.toArray()) )
					retVal = 0;
				else if( !doFlatten )
					retVal = 2;
				else
					retVal = 1;

				return retVal;
			} catch (Exception e) {
				LogAndRethrow(GetSyncProviderLogger(), "Initialize", e);
				return 0;
			} finally {
				GetSyncProviderLogger().PerformanceEnd("Initialize", start);
				if (retVal == -1)
					GetSyncProviderLogger().FunctionEnd("Initialize");
				else
					GetSyncProviderLogger().FunctionEnd(retVal == 0 ? "Initialize returns false (failed)" : "Initialize returns true (succeeded)");
			}
		}

		public virtual String[] GetGroups() {
			GetSyncProviderLogger().FunctionBegin("GetGroups");
			long start = GetSyncProviderLogger().PerformanceBegin();
			String[] isoRetVal;
			String detailedReturnValues = "(none)";
			try {
				if(doneWithGetGroups) {
					isoRetVal = new String[0];
					GetSyncProviderLogger().Debug("GetGroups called after isDone already reported true");
				} else {
					// Each sync object becomes its XML SecureObject string through ToString. The
					// implementation's done flag is stored so the next call can skip the
					// implementation.
					XPSyncObjectList aList = impl.GetGroups();
					XPSyncObject[] rl = aList.getSyncObjects();
					isoRetVal = new String[rl.Length];
					for(int i = 0; i < rl.Length; i++) {
						isoRetVal[i] = rl[i].ToString();
					}
					doneWithGetGroups = aList.getDone();
					if (OpenLogHelper.IsVerboseLogging())
						GetSyncProviderLogger().Debug(doneWithGetGroups ? "GetGroups notifies isDone = true" : "GetGroups notifies isDone = false" );
				}
				
				// detailedReturnValues stays "(none)" unless verbose and function logging are both
				// on. The finally block logs whichever text it holds.
				if (OpenLogHelper.IsVerboseLogging() &&
					GetSyncProviderLogger().IsFunctionEnabled() ) {
					XPStringBuilder buf = new XPStringBuilder("GetGroups returns (");
					buf.Append(isoRetVal.Length);
					buf.Append(") [ ");
					for(int i = 0; i < isoRetVal.Length; i++) {
						if (isoRetVal[i] == null) {
							buf.Append("null");
						} else {
							buf.Append('"');
							buf.Append(isoRetVal[i]);
							buf.Append('"');
							if( i < isoRetVal.Length-1 )
								buf.Append(" \n");
						}
					}
					buf.Append("]");
					detailedReturnValues = buf.ToString();
				}
				return isoRetVal;
			} catch (Exception ex) {
				// LogAndRethrow logs the failure and throws the same exception, so callers see the
				// implementation's exception.
				LogAndRethrow(GetSyncProviderLogger(), "GetGroups", ex);
				return null;
			} finally {
				GetSyncProviderLogger().PerformanceEnd("GetGroups", start);
				if (OpenLogHelper.IsVerboseLogging())
					GetSyncProviderLogger().FunctionEnd(detailedReturnValues);
				else
					GetSyncProviderLogger().FunctionEnd("GetGroups");
			}
		}
		
		/// <summary>
		/// GetUsers works like GetGroups, including the done latch, but handles failures
		/// differently. Service exceptions are logged and rethrown, while any other exception is
		/// replaced, without logging, by an XPServiceException carrying its message.
		/// </summary>
		public virtual String[] GetUsers() {
			long start = GetSyncProviderLogger().PerformanceBegin();
			GetSyncProviderLogger().FunctionBegin("GetUsers");
			String[] isoRetVal;
			String detailedReturnValues = "(none)";
			try {
				if(doneWithGetUsers) {
					isoRetVal = new String[0];
					GetSyncProviderLogger().Debug("GetUsers called after isDone reported true, don't call ISyncProvider implementation.");
				} else {
					XPSyncObjectList aList = impl.GetUsers();
					XPSyncObject[] userList = aList.getSyncObjects();
					isoRetVal = new String[userList.Length];
					for(int i = 0; i < userList.Length; ++i) {
						isoRetVal[i] = userList[i].ToString();
					}
					doneWithGetUsers = aList.getDone();
					if (OpenLogHelper.IsVerboseLogging())
						GetSyncProviderLogger().Debug(doneWithGetUsers ? "GetUsers returns isDone = true" : "GetUsers returns isDone = false" );
				}
				
				if (OpenLogHelper.IsVerboseLogging() &&
					GetSyncProviderLogger().IsFunctionEnabled()) {
					XPStringBuilder buf = new XPStringBuilder("GetUsers returns (");
					buf.Append(isoRetVal.Length);
					buf.Append(") [ ");
					for(int i = 0; i < isoRetVal.Length; i++) {
						if (isoRetVal[i] == null) {
							buf.Append("null");
						} else {
							buf.Append('"');
							buf.Append(isoRetVal[i]);
							buf.Append('"');
							if( i < isoRetVal.Length-1 )
								buf.Append(" \n");
						}
					}
					buf.Append("]");
					detailedReturnValues = buf.ToString();
				}
				return isoRetVal;
			} catch (XPServiceException xpse) {
				LogServiceExceptionFailureIn(GetSyncProviderLogger(), "GetUsers", xpse);
				throw xpse;
			} catch (System.Exception e) { 
				String msg = "GetUsers failed with unexpected error " + e.Message;
				XPServiceException xpse = new XPServiceException(msg);
				throw xpse;
			} finally {
				GetSyncProviderLogger().PerformanceEnd("GetUsers", start);
				if (OpenLogHelper.IsVerboseLogging())
					GetSyncProviderLogger().FunctionEnd("GetUsers returns "+ detailedReturnValues);
				else
					GetSyncProviderLogger().FunctionEnd("GetUsers");
			}

		}
		
		/// <summary>
		/// Returns the next non-empty batch of member strings for groupID, or an empty array once
		/// the walk is finished. Callers must keep passing the same ID until they get the empty
		/// array. A different ID, compared case-insensitively, restarts from that group.
		/// </summary>
		public virtual String[] GetMembers(String groupID) {
			String[] retVal = null;

			if(!XPStringUtility.EqualsIgnoreCase(prevGroupID, groupID)) {
				// resetGroups leaves one true/true flag pair at index 0. The group ID queued just
				// below fills the matching subGroups slot.
				resetGroups();
				GetSyncProviderLogger().Debug("AWS Sync: Beginning to fetch members from group {0}", groupID);
				// The implementation is reset before AttachToGroup, so the new group starts fresh.
				// Both steps are repeated for each sub-group in the flattened walk.
				loggingImplReset();
				currentGroup = loggingImplAttachToGroup(groupID);
				prevGroupID = groupID;

				subGroups.Add((System.Object)groupID);

				currSubGroupID = groupID;
				prevSubGroupID = groupID;
				visitedSubGroups.PutElement(currSubGroupID, null);
			} else {
				GetSyncProviderLogger().Debug("AWS Sync: Continuing to fetch members from group {0}", groupID);
			}

			if(doFlatten) {
				// The loop runs until a batch of users is returned or the queue empties.
				// Sub-groups that give only empty batches are passed over within the same call.
				while(retVal == null) {
					// Moving to a new queue head means re-attaching to it and marking it visited
					// before anything is fetched from it.
					if(!XPStringUtility.EqualsIgnoreCase(prevSubGroupID, currSubGroupID)) {
						loggingImplReset();
						currentGroup = loggingImplAttachToGroup(currSubGroupID);
						prevSubGroupID = currSubGroupID;
						visitedSubGroups.PutElement(currSubGroupID, null);
					}

					// Users of the head group are read first. When the implementation reports
					// done, the users flag at index 0 is cleared, so the next pass goes to child
					// groups.
					if((bool)subGroupHasMoreUsers.GetElement(0)) {
						XPChildUserList childUsers = loggingGetChildUsers(currentGroup);
						XPChildUser[] users = childUsers.getChildUsers();

						if(childUsers.getDone())
							subGroupHasMoreUsers.SetElement(0, false);

						if(users.Length != 0) {
							retVal = new String[users.Length];
							for(int i = 0; i < users.Length; i++) {
								retVal[i] = users[i].ToString();
							}
							return retVal;
						}
					}

					// Child groups are read only after the head group's users are finished. For
					// example, for root R with one child A: after R's users, GetChildGroups
					// returns [A] done, R is removed, A is queued, and the next pass attaches A.
					if(!((bool)subGroupHasMoreUsers.GetElement(0)) && ((bool)subGroupHasMoreGroups.GetElement(0))) {
						XPChildGroupList childGroups = loggingGetChildGroups(currentGroup);
						XPChildGroup[] groups = childGroups.getChildGroups();

						// The finished head is removed before its children are added, so index 0
						// then points at the next group in breadth-first order.
						if(childGroups.getDone()) {
							subGroups.RemoveAt(0);
							subGroupHasMoreUsers.RemoveAt(0);
							subGroupHasMoreGroups.RemoveAt(0);
						}

						for(int i = 0; i < groups.Length; i++) {
							// A child is checked against groups already attached or queued, so it
							// is queued only once.
							if(!visitedSubGroups.ContainsKey(groups[i].getGroupUniqueName())) {
								visitedSubGroups.PutElement(groups[i].getGroupUniqueName(), null);
								subGroups.Add(groups[i].getGroupUniqueName());
								subGroupHasMoreUsers.Add(true);
								subGroupHasMoreGroups.Add(true);
							}
						}

						// If the implementation is not done, the same head is asked for more child
						// groups on the next pass. Once it is done, the new head becomes current,
						// or an empty queue ends the walk with an empty array.
						if(childGroups.getDone()) {
							if(subGroups.GetSize() > 0) {
								currSubGroupID = (string)subGroups.GetElement(0);
							} else {
								resetGroups();
								retVal = new String[]{};
							}
						}	   
					}
				}
			} else {
				// The non-flattened path returns the group's own users batch by batch. It then
				// returns its child groups as XML strings that carry GroupUniqueName, and finally
				// an empty array.
				while(!doneWithChildUsers) {
					XPChildUserList childUsers = loggingGetChildUsers(currentGroup);
					doneWithChildUsers = childUsers.getDone();
					XPChildUser[] users = childUsers.getChildUsers();
					// If the batch is empty, the same group is asked again until its users are
					// done, then the child group step follows.
					retVal = new String[users.Length];
					for(int i = 0; i < users.Length; i++){
						retVal[i] = users[i].ToString();
					}
					if (users.Length > 0){
						return retVal;
					}
				}

				// This runs only after users are done. Like the users loop, it skips empty batches
				// until the implementation reports that the child groups are done.
				while(doneWithChildUsers && !doneWithChildGroups) {
					XPChildGroupList childGroups = loggingGetChildGroups(currentGroup);
					doneWithChildGroups = childGroups.getDone();
					XPChildGroup[] groups = childGroups.getChildGroups();
					retVal = new String[groups.Length];
					for(int i = 0; i < groups.Length; i++){
						retVal[i] = groups[i].ToString();
					}
					if (groups.Length > 0){
						return retVal;
					}
				}

				// Both phases are finished, so the state is reset and an empty array tells the
				// caller there is nothing more.
				if(doneWithChildUsers && doneWithChildGroups) {
					resetGroups();
					retVal = new String[]{};
				}
			}
			return retVal;
		}

		/// <summary>
		/// Shuts down the underlying implementation.
		/// </summary>
		public virtual void Shutdown() {
			long start = GetSyncProviderLogger().PerformanceBegin();
			try {	
			GetSyncProviderLogger().FunctionBegin("Shutdown");
				impl.Shutdown();
				
			} catch (XPServiceException e) {
				LogServiceExceptionFailureIn(GetSyncProviderLogger(), "Shutdown", e);
				throw e;
			} catch (Exception e) {
				LogUnexpectedExceptionFailureIn(GetSyncProviderLogger(), "Shutdown", e);
				throw new Exception(e.Message, e);
			} finally {
				GetSyncProviderLogger().PerformanceEnd("Shutdown", start);
				GetSyncProviderLogger().FunctionEnd("Shutdown");
			}
		}
		#endregion

		#region logging wrappers
		/// <summary>
		/// Group.GetChildGroups() logging wrapper.
		/// </summary>
		private XPChildGroupList loggingGetChildGroups(IXPGroup group) {
			// The group logger is cached on first use, so its name reflects the implementation
			// class of the first group seen.
			IOKLogger groupLogger = GetGroupLogger(group);
			groupLogger.FunctionBegin("GetChildGroups");
			XPChildGroupList aList;
			try {
				aList = group.GetChildGroups();
			} catch (Exception e) {
				// LogAndRethrow throws, so callers of this wrapper get either a list or an
				// exception.
				LogAndRethrow(groupLogger, "GetChildGroups", e);
				return null;
			}
			// The full batch contents are written to the log only under verbose function logging.
			// Otherwise the log records just the call end.
			if( OpenLogHelper.IsVerboseLogging() && groupLogger.IsFunctionEnabled() )
				groupLogger.FunctionEnd("GetChildGroups returns " + ChildGroupListToString(aList));
			else
				groupLogger.FunctionEnd("GetChildGroups");
			return aList;
		}

		/// <summary>
		/// Group.GetChildUsers() logging wrapper.
		/// </summary>
		private XPChildUserList loggingGetChildUsers(IXPGroup group) {
			IOKLogger groupLogger = GetGroupLogger(group);

			long start = groupLogger.PerformanceBegin();
			groupLogger.FunctionBegin("GetChildUsers");

			XPChildUserList aList;
			try {
				aList = group.GetChildUsers();
			} catch (Exception e) {
				LogAndRethrow(groupLogger, "GetChildUsers", e);
				return null;
			}
			if( OpenLogHelper.IsVerboseLogging() && groupLogger.IsFunctionEnabled() )
				groupLogger.FunctionEnd("GetChildUsers returns " + ChildUserListToString(aList));
			else
				groupLogger.FunctionEnd("GetChildUsers");
			return aList;
		}

		/// <summary>
		/// Group.Reset() logging wrapper.
		/// </summary>
		private void loggingImplReset() {
			// A failing Reset is logged and rethrown, and the performance and end entries are
			// still written in finally.
			long start = GetSyncProviderLogger().PerformanceBegin();
			IOKLogger logger = GetSyncProviderLogger();
			logger.FunctionBegin("Reset");
			try {
				impl.Reset();
			} catch (Exception e) {
				LogAndRethrow(logger, "Reset", e);
			} finally {
				logger.PerformanceEnd("Reset", start);
				logger.FunctionEnd("Reset");
			}
		}

		/// <summary>
		/// ISyncProvider.attachToGroup() logging wrapper.
		/// </summary>
		private IXPGroup loggingImplAttachToGroup(String groupID) {
			IXPGroup retVal = null;
			String returnValue = "(none)";
			IOKLogger logger = GetSyncProviderLogger();
			long start = logger.PerformanceBegin();
			// The group ID appears in the log only under verbose logging.
			if( OpenLogHelper.IsVerboseLogging() )
				logger.FunctionBegin("attachToGroup arg groupID=" + groupID);
			else
				logger.FunctionBegin("attachToGroup");
			try {
				retVal = impl.AttachToGroup(groupID);
				// The returned group is described only by its hash code, through GroupToString.
				if( OpenLogHelper.IsVerboseLogging() && logger.IsFunctionEnabled() )
					returnValue = GroupToString(retVal);
			} catch (Exception e) {
				LogAndRethrow(logger, "attachToGroup", e);
			} finally {
				logger.PerformanceEnd("attachToGroup", start);
				if( OpenLogHelper.IsVerboseLogging() )
					logger.FunctionEnd("attachToGroup returns " + returnValue);
				else
					logger.FunctionEnd("attachToGroup");
			}
			return retVal;
		}
		#endregion

		#region don't do any logging inside these helpers

		/// <summary>
		/// returns a brief string rep of an Group object
		/// </summary>
		private String GroupToString(IXPGroup group) {
			// The hash code tells group instances apart in the log without calling into the group.
			if( group == null )
				return "(IGroup) null";

			return "(IGroup) impl @" + group.GetHashCode();
		}

		/// <summary>
		/// used for log only
		/// </summary>
		private String ChildGroupListToString(XPChildGroupList childGroups) {
			// Null lists and null arrays are reported as text instead of throwing, so logging a
			// bad batch does not itself fail.
			XPStringBuilder buf = new XPStringBuilder();
			if( childGroups == null ) {
				buf.Append("(null subgroups) ");
			}
			else {
				buf.Append(" subgroups (isDone=");
				buf.Append( childGroups.getDone() ? "true" : "false" );
				buf.Append(") ");

				XPChildGroup[] ra = childGroups.getChildGroups();
				if (ra == null) {
					buf.Append("(null groups array) ");
				} else {
					buf.Append('(');
					buf.Append(ra.Length);
					buf.Append(") [ ");
					for(int i = 0; i < ra.Length; i++) {
						buf.Append(ra[i]);
						buf.Append(' ');
						if( i < ra.Length-1 )
							buf.Append('\n');
					}
					buf.Append("] ");
				}
			}
			return buf.ToString();
		}

		private String ChildUserListToString(XPChildUserList childUsers) {
			XPStringBuilder buf = new XPStringBuilder();
			if( childUsers == null ) {
				buf.Append("(null users) ");
			}
			else {
				buf.Append(" users (isDone=");
				buf.Append( childUsers.getDone() ? "true" : "false" );
				buf.Append(") ");

				XPChildUser[] ra = childUsers.getChildUsers();
				if (ra == null) {
					buf.Append("(null users array) ");
				} else {
					buf.Append('(');
					buf.Append(ra.Length);
					buf.Append(") [ ");
					for(int i = 0; i < ra.Length; i++) {
						buf.Append(ra[i]);
						buf.Append(' ');
						if( i < ra.Length-1 )
							buf.Append('\n');
					}
					buf.Append("]");
				}
			}
			return buf.ToString();
		}
		
		/// <summary>
		/// Clears the lists and adds a new flag pair, so a new group ID starts from an empty
		/// queue.
		/// </summary>
		private void resetGroups() {
			// Clears the sub-group queue, both flag lists, the visited set and the non-flattened
			// phase flags.
			moreToFetch = true;

			subGroups.Clear();
			subGroupHasMoreUsers.Clear();
			subGroupHasMoreGroups.Clear();

			doneWithChildGroups = false;
			doneWithChildUsers = false;

			// This flag pair is for the group GetMembers puts at index 0 right after the reset.
			subGroupHasMoreUsers.Add(true);
			subGroupHasMoreGroups.Add(true);

			visitedSubGroups.Clear();
		}
		#endregion
		
		#region T
		
		/// <summary>
		/// Lazy-initialized "logger" to be used when logging ISyncProvider functions.
		/// Declares "(ISyncProvider)<various impl classname>" 
		/// </summary>
		private IOKLogger GetSyncProviderLogger() {
			// The logger is created once and named after implName.
			if( logger == null )
				logger = OpenLogHelper.GetLogger
					("EDK Auth Web Services", "(ISyncProvider) " + implName);
			return logger;
		} 

		/// <summary>
		/// Lazy-initialized "logger" to be used when logging IGroup functions.
		/// Declares "(IGroup)<group impl classname>" 
		/// </summary>
		private IOKLogger GetGroupLogger(IXPGroup xpGroup) {
			if( groupLogger == null ) {
				groupLogger = OpenLogHelper.GetLogger
					("EDK Auth Web Services", "(IGroup) " + xpGroup.GetImplClassName());
			}
			return groupLogger;
		}

		#endregion

		#region common log stuff

		private void LogServiceExceptionFailureIn(IOKLogger logger, String functionName, XPServiceException xpse) {
			logger.Error(xpse, "{0} failed, service exception {1} status code {2}",
				functionName, xpse.GetMessage(), xpse.GetStatusCode());
		}

		/// <summary>
		/// Service exceptions are logged with their status code and others with their message. The
		/// exception is then thrown, so this method never returns normally.
		/// </summary>
		private void LogAndRethrow(IOKLogger logger, String functionName, Exception e) {
			if( e is XPServiceException ) {
				LogServiceExceptionFailureIn(logger, functionName, (XPServiceException)e);
			} else {
				logger.Error(e, "{0} failed, exception {1}",
					functionName, e.Message);
			}

			Exception newE = (e != null) ? e : new Exception(functionName + " failed, instance of " + e.GetType().FullName + " was thrown.");
			throw newE;
		}

		private void LogUnexpectedExceptionFailureIn(IOKLogger logger, String functionName, Exception e) {
			logger.Error(e, "{0} failed, exception {1}",
				functionName, e.Message);
		}
    
		#endregion
    }

    /// <summary>
    /// A user, group or member record whose ToString gives an XML SecureObject element with escaped
    /// attribute values.
    /// </summary>
    public class XPSyncObject {
		private String sName;
		private String sAuthName;
		private String sUniqueName;
		private String sGroupUniqueName;
      
		/// <summary>
		/// Null arguments are stored as empty strings, so ToString writes empty attributes. The
		/// setters do not do this, but XMLEncode treats null as empty.
		/// </summary>
		public XPSyncObject(String name, String authName, String userUniqueName, String groupUniqueName) {
			if(name == null) name = "";
			if(authName == null) authName = "";
			if(userUniqueName == null) userUniqueName = "";
			if(groupUniqueName == null) groupUniqueName = "";
			sName = name;
			sAuthName = authName;
			sUniqueName = userUniqueName;
			sGroupUniqueName = groupUniqueName;
		}

		public XPSyncObject(String name, String authName, String uniqueName): this(name, authName, uniqueName, null) {
		}
      
		public virtual bool IsChildObject() {
			return false;
		}
      
		public virtual String getName() {
			return sName;
		}
      
		public virtual void setName(String name) {
			sName = name;
		}
      
		public virtual String getAuthName() {
			return sAuthName;
		}
      
		public virtual void setAuthName(String authName) {
			sAuthName = authName;
		}
      
		public virtual String getUniqueName() {
			return sUniqueName;
		}
      
		public virtual void setUniqueName(String uniqueName) {
			sUniqueName = uniqueName;
		}
      
		public virtual String getGroupUniqueName() {
			return sGroupUniqueName;
		}
      
		public virtual void setGroupUniqueName(String groupUniqueName) {
			sGroupUniqueName = groupUniqueName;
		}

		/// <summary>
		/// Child objects also write a GroupUniqueName attribute; others write only Name, AuthName
		/// and UniqueName.
		/// </summary>
		public override String ToString() {
			if(IsChildObject()) {
				XPStringBuilder buf = new XPStringBuilder();
				buf.Append("<SecureObject Name=\"");
				buf.Append(XMLEncode(sName));
				buf.Append("\" AuthName=\"");
				buf.Append(XMLEncode(sAuthName));
				buf.Append("\" UniqueName=\"");
				buf.Append(XMLEncode(sUniqueName));
				buf.Append("\" GroupUniqueName=\"");
				buf.Append(XMLEncode(sGroupUniqueName));
				buf.Append("\"/>");
				return buf.ToString();
			} else {
				XPStringBuilder buf = new XPStringBuilder();
				buf.Append("<SecureObject Name=\"");
				buf.Append(XMLEncode(sName));
				buf.Append("\" AuthName=\"");
				buf.Append(XMLEncode(sAuthName));
				buf.Append("\" UniqueName=\"");
				buf.Append(XMLEncode(sUniqueName));
				buf.Append("\"/>");
				return buf.ToString();
			}
		}

		/// <summary>
		/// Replaces &amp;, ', ", &lt; and &gt; with their XML entities. Example: "a&amp;b" becomes
		/// "a&amp;amp;b".
		/// </summary>
		public static String XMLEncode(String sIn) {
			XPStringBuilder buf;
			if(sIn == null)
				buf = new XPStringBuilder();
			else
				buf = new XPStringBuilder(sIn);

			for(int i = 0; i < buf.GetLength(); ++i) {
				if(buf.CharAt(i) == '&') {
					buf.Replace(i,i+1,"&amp;");
					// Moves i to the entity's last character, so the loop's ++i lands after it.
					// For "a&b", i goes from 1 to 5, then 6, which is 'b'. The later checks in
					// this pass see the entity's closing ';', which matches none of them.
					i += 5-1;
				}

				if(buf.CharAt(i) == '\'') {
					buf.Replace(i,i+1,"&apos;");
					i += 6-1;
				}

				if(buf.CharAt(i) == '"') {
					buf.Replace(i,i+1,"&quot;");
					i += 6-1;
				}

				if(buf.CharAt(i) == '<') {
					buf.Replace(i,i+1,"&lt;");
					i += 4-1;
				}              

				if(buf.CharAt(i) == '>') {
					buf.Replace(i,i+1,"&gt;");
					i += 4-1;
				}
			}

			return buf.ToString();
		}

	}




	/// <summary>
	/// Only the group unique name is set; name, auth name and unique name are stored as empty
	/// strings.
	/// </summary>
	public class XPChildGroup:XPSyncObject {
		public XPChildGroup(string groupUniqueName): base(null,null,null,groupUniqueName) {                 
		}

		public override bool IsChildObject() {
			return true;
		}
	}

	/// <summary>
	/// Holds one batch of child groups and a flag telling whether more remain. The one-argument
	/// form marks the batch as done.
	/// </summary>
	public class XPChildGroupList {
		XPChildGroup[] aChildGroup;
		bool bIsDone;

		public XPChildGroupList(XPChildGroup[] list): this(list, true) {
		}
        
		public XPChildGroupList(XPChildGroup[] list, bool isDone) {                 
			aChildGroup = list;
			bIsDone = isDone;
		}
      
		public virtual XPChildGroup[] getChildGroups() {
			return aChildGroup;
		}
      
		public virtual bool getDone() {
			return bIsDone;
		}
	}

}
