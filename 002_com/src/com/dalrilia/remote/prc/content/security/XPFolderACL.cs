/*
 * Holds the access control list of one folder as a client-side map of entries and sends it to the
 * server as a whole. Users and groups share one hashtable: users are keyed by member ID and groups
 * by its negation, so user 7 and group 7 never collide. Every add, get and remove applies that
 * sign rule. store turns the map into seven signed ID arrays, one per role, and sends them with
 * the folder UUID. It then reads the server's reply back into the map through the same path that
 * fromTransport uses.
 */
using System;

using com.dalrilia.openfoundation.util; 
using com.dalrilia.remote.prc.content.util; 
using com.dalrilia.remote.prc.xp; 
using com.dalrilia.remote.prc.content.transport.client; 
using com.dalrilia.remote.prc.content.folder; 
namespace com.dalrilia.remote.prc.content.security 
{ 

	/// <summary>
	/// <p>An implementation of IXPFolderACL which supports client-side caching</p>
	/// </summary>
	public class XPFolderACL:XPAbstractPersistent, IXPFolderACL
	{

		/// <summary>
		/// Supplies the login token, the security procedures and the folder manager lookup.
		/// </summary>
		private XPRemoteSession session;

		/// <summary>
		/// Identifies the folder this ACL belongs to; it is sent with every store and used to fetch
		/// the folder back.
		/// </summary>
		private string folderUUID;

		/// <summary>
		/// Users sit under their ID and groups under the negated ID, so group 12 is stored at key
		/// -12.
		/// </summary>
		private XPHashtable aclHash; //key: object id , object: instance of IXPFolderACLEntry
		
		public XPFolderACL(XPRemoteSession session, string folderUUID):base()
		{
			this.session = session;
			this.folderUUID = folderUUID;
			aclHash = new XPHashtable();
		}

		/// <seealso cref="IXPFolderACL#getEntries()"/>
		public virtual IXPFolderACLEntry[] getEntries()
		{
			// The array is sized from the entry count and then filled in the order the enumerator
			// yields, which need not match the order entries were added.
			IXPFolderACLEntry[] entries = new IXPFolderACLEntry[aclHash.GetSize()];
			IXPEnumerator enumerator = aclHash.GetElements();
			int count = 0;
			while (enumerator.MoveNext()) 
            {
			    entries[count] = (IXPFolderACLEntry)enumerator.GetCurrent();
			    count++;
			}
			return entries;
		}

		/// <seealso cref="IXPFolderACL#getEntry(int, XPMemberType)"/>
		public virtual IXPFolderACLEntry getEntry(int objectID, XPMemberType type)
		{
			// Zero is rejected as well as negatives, because zeroValueAccepted is false. IDs must
			// be positive so the sign can tell users from groups.
			XPArgumentValidator.checkNonNegativeInt(objectID, "object ID", false);
			IXPFolderACLEntry entry = null;
			// The key is picked by member type: user 5 is looked up under 5 and group 5 under -5.
			// Any other type leaves entry null and reaches the exception below.
			if(XPMemberType.USER.Equals(type))
				entry = (IXPFolderACLEntry)aclHash.GetElement(objectID);
			else if(XPMemberType.GROUP.Equals(type))
				entry = (IXPFolderACLEntry)aclHash.GetElement(-objectID);

			if(entry == null)
				throw new XPContentSecurityException("No entry found for object id " + objectID + " and type " + type);
			return entry;
		}
		
		/// <seealso cref="IXPFolderACL#removeEntry(IXPFolderACLEntry)"/>
		public virtual void removeEntry(IXPFolderACLEntry entry)
		{
			XPArgumentValidator.checkNotNull(entry,"entry");
			if(entry == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Entry cannot be null");

			// Only an entry found among the stored values is removed, by its signed key. An entry
			// not in the map is ignored without error.
			if(aclHash.ContainsValue(entry)) {
				if(XPMemberType.USER.Equals(entry.getMemberType()))
					aclHash.RemoveElement(entry.getObjectID());
				else if(XPMemberType.GROUP.Equals(entry.getMemberType()))
					aclHash.RemoveElement(-entry.getObjectID());
				else
					throw new XPContentSecurityException("Entry could not be removed because it does not exist on the acl");
			}
		}

		/// <seealso cref="IXPFolderACL#removeUserEntry(int)"/>
		public virtual void removeUserEntry(int userID)
		{
			XPArgumentValidator.checkNonNegativeInt(userID, "user ID", false);
			// The user ID is boxed to form the key; a user that isn't present is a no-op.
			object key = userID;
			if(aclHash.ContainsKey(key))
				aclHash.RemoveElement(key);
		}

		/// <seealso cref="IXPFolderACL#removeGroupEntry(int)"/>
		public virtual void removeGroupEntry(int groupID)
		{
			XPArgumentValidator.checkNonNegativeInt(groupID, "group ID", false);
			// Groups live under the negated ID, so group 4 is removed from key -4; an absent key
			// is ignored.
			object key = -groupID;
			if(aclHash.ContainsKey(key))
				aclHash.RemoveElement(key);
		}

		/// <seealso cref="IXPFolderACL#getBelongingFolder()"/>
		public virtual IXPFolder getBelongingFolder()
        {
            // checkStateLive runs first. This class marks itself live only in
            // setCurrentFromTransport, that is, after store or fromTransport. The folder is then
            // fetched through the folder manager on every call.
            checkStateLive();
			IXPFolder folder = null;
			IXPFolderManager folderManager = session.getContentFactory().getFolderManager();
			XPArgumentValidator.isNull(folderUUID);
			folder = folderManager.getFolder(folderUUID);
			checkContainingFolderNotNull(folder);
			return folder;
		}
	
		/// <seealso cref="IXPFolderACL#addEntry(IXPFolderACLEntry)"/>
		public virtual void addEntry(IXPFolderACLEntry entry)
		{
			XPArgumentValidator.checkNotNull(entry,"entry");
			if(entry == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Entry cannot be null");

			// Uses the same sign rule as addUserEntry and addGroupEntry, so an entry added here
			// can later be found by getEntry or removed by removeUserEntry or removeGroupEntry. A
			// member type that is neither user nor group throws.
			if(XPMemberType.USER.Equals(entry.getMemberType()))
				aclHash.PutElement(entry.getObjectID(), entry);
			else if(XPMemberType.GROUP.Equals(entry.getMemberType()))
				aclHash.PutElement(- entry.getObjectID(), entry);
			else
				throw new XPContentSecurityException("Entry could not be removed because it does not exist on the acl");
		}	

		/// <seealso cref="IXPFolderACL#addUserEntry(int, XPRoleType)"/>
		public virtual void addUserEntry(int userID, XPRoleType role)
		{
			XPArgumentValidator.checkNonNegativeInt(userID, "user ID", false);
			// The entry constructor also rejects non-positive IDs.
			XPFolderACLEntry user = new XPFolderACLEntry(userID, XPMemberType.USER, role);
			aclHash.PutElement(user.getObjectID(), user);
		}

		/// <seealso cref="IXPFolderACL#addGroupEntry(int, XPRoleType)"/>
		public virtual void addGroupEntry(int groupID, XPRoleType role)
		{
			XPArgumentValidator.checkNonNegativeInt(groupID, "group ID", false);
			XPFolderACLEntry group = new XPFolderACLEntry(groupID,XPMemberType.GROUP,role);
			// The entry is stored under the negated ID, while the entry itself keeps the positive
			// group ID.
			aclHash.PutElement(- group.getObjectID(), group);
		}

		/// <seealso cref="IXPPersistent#store()"/>
		public virtual void store()
		{				
			// A deleted ACL cannot be stored; otherwise the whole map is converted and sent in a
			// single call.
			checkStateNotDeleted();
			IXPContentSecurityProcedures procedures = session.getContentSecurityProcedures();
			com.dalrilia.remote.prc.content.transport.client.XPFolderACL transportFolderACL = toTransport();
			try 
			{
				// The ACL the server returns, not the local one, becomes the current state, and
				// setCurrentFromTransport also marks this instance live.
				com.dalrilia.remote.prc.content.transport.client.XPFolderACL returnedFolderACL = procedures.storeFolderACL(session.getLoginToken(), folderUUID, transportFolderACL);
				setCurrentFromTransport(returnedFolderACL);
			}
			catch(Exception e1) 
			{
				// Any failure from the procedure call, including transport errors, is rethrown as
				// the matching client exception type.
				XPException exception = XPProceduralExceptionTranslationPolicy.translate(e1);
				throw exception;
			}


		}

        /// <summary>
        /// Converts this XPFolderACL instance to its transport equivalent</summary>
        /// <returns> transport XPFolderACL instance corresponding to this XPFolderACL instance</returns>
        internal virtual com.dalrilia.remote.prc.content.transport.client.XPFolderACL toTransport()
        {
			com.dalrilia.remote.prc.content.transport.client.XPFolderACL transportFolderACL = new com.dalrilia.remote.prc.content.transport.client.XPFolderACL();
			IXPEnumerator enueaclEntries = aclHash.GetElements();
			IXPFolderACLEntry nextEntry = null;
			
			XPArrayList transportFolderAdministrators = new XPArrayList();
			XPArrayList transportAdministrators = new XPArrayList();
			XPArrayList transportContributors = new XPArrayList();
			XPArrayList transportEditors = new XPArrayList();
			XPArrayList transportProducers = new XPArrayList();
			XPArrayList transportSubmitters = new XPArrayList();
			XPArrayList transportNoAccess = new XPArrayList();

			while(enueaclEntries.MoveNext()) 
			{
				nextEntry = (IXPFolderACLEntry)enueaclEntries.GetCurrent();
				// Turns the member type back into a sign: group 9 is written as -9 and user 9 as
				// 9, the form that addToMap decodes.
				int negativeTimesObjectID = XPMemberType.GROUP.Equals(nextEntry.getMemberType()) ? -1 : 1;
				// Each entry lands in exactly one role list. An unrecognised role aborts the whole
				// conversion with an exception.
				if(XPRoleType.ADMINISTRATOR.Equals(nextEntry.getRoleType()))
					transportAdministrators.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.FOLDER_ADMINISTRATOR.Equals(nextEntry.getRoleType()))
					transportFolderAdministrators.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.NOACCESS.Equals(nextEntry.getRoleType()))
					transportNoAccess.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.SUBMITTER.Equals(nextEntry.getRoleType()))
					transportSubmitters.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.CONTRIBUTOR.Equals(nextEntry.getRoleType()))
					transportContributors.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.EDITOR.Equals(nextEntry.getRoleType()))
					transportEditors.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else if(XPRoleType.PRODUCER.Equals(nextEntry.getRoleType()))
					transportProducers.Add(negativeTimesObjectID * nextEntry.getObjectID());
				else
					throw new XPContentSecurityException("Role "+nextEntry.getRoleType()+"is invalid");
			}
			// FOLDER_ADMINISTRATOR entries are sent as the transport's section administrators, and
			// setCurrentFromTransport maps them back the same way.
			transportFolderACL.setSectionAdministrators(this.convertArrayListToIntArray(transportFolderAdministrators));
			transportFolderACL.setAdministrators(this.convertArrayListToIntArray(transportAdministrators));
			transportFolderACL.setContributors(this.convertArrayListToIntArray(transportContributors));
			transportFolderACL.setEditors(this.convertArrayListToIntArray(transportEditors));
			transportFolderACL.setProducers(this.convertArrayListToIntArray(transportProducers));
			transportFolderACL.setSubmitters(this.convertArrayListToIntArray(transportSubmitters));
			transportFolderACL.setNoAccess(this.convertArrayListToIntArray(transportNoAccess));
			return transportFolderACL;
		}

		/// <summary>
		/// Updates this XPFolderACL instance with contents of the transport XPFolderACL instance
		/// </summary> 
		internal virtual void setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPFolderACL transportFolderACL) 
		{
			// Each role array is decoded by signed ID, in this order, into the existing map.
			this.addToMap(XPRoleType.FOLDER_ADMINISTRATOR, transportFolderACL.getSectionAdministrators());
			this.addToMap(XPRoleType.ADMINISTRATOR, transportFolderACL.getAdministrators());
			this.addToMap(XPRoleType.CONTRIBUTOR, transportFolderACL.getContributors());
			this.addToMap(XPRoleType.EDITOR, transportFolderACL.getEditors());
			this.addToMap(XPRoleType.PRODUCER, transportFolderACL.getProducers());
			this.addToMap(XPRoleType.SUBMITTER, transportFolderACL.getSubmitters());
			this.addToMap(XPRoleType.NOACCESS, transportFolderACL.getNoAccess());
			// Marking the instance live here is what lets getBelongingFolder run after a store or
			// fromTransport.
			this.markStateLive();
		}

		public static XPFolderACL fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPFolderACL transportFolderACL)
		{
			// A null transport object yields null rather than an exception. The session is only
			// required when there is something to wrap.
			if (XPArgumentValidator.isNull(transportFolderACL))
				return null;
			XPArgumentValidator.checkNotNull(session, "session");
			// The folder UUID is taken from the transport object, so the result is tied to the
			// folder the server reports.
			XPFolderACL outputXPFolderACL = new XPFolderACL(session, transportFolderACL.getFolderUUID());
			outputXPFolderACL.setCurrentFromTransport(transportFolderACL);
			return outputXPFolderACL;
		}

		private void addToMap(XPRoleType roleType, int[] memberArray) 
		{
			// Decodes signed IDs. For [5, -3], user 5 goes under key 5 and group 3 under key -3. A
			// zero is skipped, and a null array throws when its Length is read.
			for(int j = 0; j < memberArray.Length; j++) 
			{
				if(memberArray[j]>0)
					aclHash.PutElement(memberArray[j], new XPFolderACLEntry(memberArray[j],XPMemberType.USER,roleType));
				else if(memberArray[j]<0)
					aclHash.PutElement(memberArray[j], new XPFolderACLEntry(-memberArray[j],XPMemberType.GROUP,roleType));

			}			
		}

		private int[] convertArrayListToIntArray(XPArrayList list) 
		{
			// Each element was added as a boxed int in toTransport, so the unboxing cast holds. An
			// empty list gives an empty array.
			int[] roleMembers = new int[list.GetSize()];
			for (int i = 0; i < list.GetSize(); i++) 
			{
				roleMembers[i] = (int)list.GetElement(i);
			}
			return roleMembers;	
		}

	}
} 
