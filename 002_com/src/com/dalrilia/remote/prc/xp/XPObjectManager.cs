/*
 * Queries and manages portal objects of one object class through the session's query procedures.
 * Every queryObjects overload funnels into QueryObjectsInternal, filling omitted arguments with -1
 * for all folders, all rows and all properties, no filters, and an ascending sort on object ID.
 * The result is wrapped in XPObjectQuery together with this manager. querySingleObject reuses the
 * same path with an object ID filter, and the ACL methods hand off to the session's
 * XPACLPersistence with this manager's class.
 */
using System;

namespace com.dalrilia.remote.prc.xp
{
	public class XPObjectManager:IXPObjectManager
	{
		
		/// <summary> query all folders</summary>
		private const int ALL_FOLDERS = - 1;
		
		/// <summary> query all rows</summary>
		private const int ALL_ROWS = - 1;
		
		/// <summary> query all properties</summary>
		private const int ALL_PROPS = - 1;
		
		protected XPRemoteSession session;
		protected XPObjectClass clazz;
		
		public XPObjectManager(XPRemoteSession session, XPObjectClass clazz)
		{
			this.session = session;
			this.clazz = clazz;
		}
		
		public virtual IXPObjectQuery queryObjects(int folderID, int startRow, int maxRows, procedural.xp.XPObjectProperty sortProperty, bool ascending, procedural.xp.XPObjectProperty[] propsToQuery, procedural.xp.XPQueryFilter[] filters)
		{
			// A null property list asks for every property; otherwise XPObjectProperty.toInteger
			// folds the list into one bit mask.
			int bitMask = ALL_PROPS;
			
			if (propsToQuery != null)
				bitMask = procedural.xp.XPObjectProperty.toInteger(propsToQuery);
			
			return QueryObjectsInternal(folderID, startRow, maxRows, sortProperty, ascending, bitMask, filters);
		}
		
		public virtual IXPObjectQuery queryObjects(int folderID, int startRow, int maxRows, procedural.xp.XPObjectProperty sortProperty, bool ascending)
		{
			return QueryObjectsInternal(folderID, startRow, maxRows, sortProperty, ascending, ALL_PROPS, null);
		}
		
		public virtual IXPObjectQuery queryObjects(int folderID, int startRow, int maxRows)
		{
			return QueryObjectsInternal(folderID, startRow, maxRows, null, true, ALL_PROPS, null);
		}
		
		public virtual IXPObjectQuery queryObjects(int folderID)
		{
			return QueryObjectsInternal(folderID, 0, ALL_ROWS, null, true, ALL_PROPS, null);
		}
		
		public virtual IXPObjectQuery queryObjects()
		{
			return QueryObjectsInternal(ALL_FOLDERS, 0, ALL_ROWS, null, true, ALL_PROPS, null);
		}
		
		private IXPObjectQuery QueryObjectsInternal(int folderID, int startRow, int maxRows, procedural.xp.XPObjectProperty sortProperty, bool ascending, int propertyMask, procedural.xp.XPQueryFilter[] filters)
		{
			procedural.xp.IXPQueryProcedures queryProcs = GetQueryProcedures();
			
			int realSortProperty;
			
			// Without a sort property, results are sorted by object ID.
			if (sortProperty != null)
				realSortProperty = sortProperty.toInteger();
			else
				realSortProperty = procedural.xp.XPObjectProperty.ObjectID.toInteger();
			
			
			// folderID, startRow and maxRows go to the portal as given, so the -1 constants ask
			// for all folders or all rows.
			procedural.xp.XPQueryResult response = queryProcs.QueryObjectData(GetLoginToken(), clazz.toInteger(), propertyMask, folderID, realSortProperty, ascending, startRow, maxRows, filters);
			
			return new XPObjectQuery(response, clazz, this);
		}
		
		public virtual IXPObjectQueryRow querySingleObject(int objectID)
		{
			procedural.xp.XPQueryFilter filter = new procedural.xp.XPIntQueryFilter(procedural.xp.XPObjectProperty.ObjectID, procedural.xp.XPOperator.Equals, objectID);
			
			procedural.xp.XPQueryFilter[] filterArray = new procedural.xp.XPQueryFilter[]{filter};
			
			IXPObjectQuery query;
			
			query = QueryObjectsInternal(ALL_FOLDERS, 0, ALL_ROWS, null, true, ALL_PROPS, filterArray);
			
			// One matching row is returned, no rows gives null, and more than one row throws
			// XPException.
			if (query.getRowCount() == 1)
				return query.getRow(0);
			else if (query.getRowCount() < 1)
				return null;
			else
				throw new com.dalrilia.openfoundation.util.XPException("The query for this object ID returned multiple objects.");
		}
		
		public virtual IXPExtendedData queryExtendedData(int objectID)
		{
			procedural.xp.IXPQueryProcedures queryProcs;
			queryProcs = GetQueryProcedures();
			
			procedural.xp.XPEODValue[] eodValues = queryProcs.QueryExtendedObjectData(GetLoginToken(), objectID, clazz.toInteger());
			
			XPExtendedData eodData = new XPExtendedData();
			
			// Each name and value pair is added to XPExtendedData in the order the portal returned
			// them.
			for (int x = 0; x < eodValues.Length; ++x)
				eodData.AddExtendedData(eodValues[x].name, eodValues[x].val);
			
			return eodData;
		}
		
		public virtual System.String lookupUUID(int objectID)
		{
			procedural.xp.IXPQueryProcedures queryProcs;
			queryProcs = GetQueryProcedures();
			
			System.String result;
			result = queryProcs.LookupUUID(GetLoginToken(), objectID, clazz.toInteger());
			return result;
		}
		
		public virtual int lookupObjectID(System.String UUID)
		{
			procedural.xp.IXPQueryProcedures queryProcs;
			queryProcs = GetQueryProcedures();
			
			procedural.xp.XPObjectIdentifier result;
			result = queryProcs.LookupObjectID(GetLoginToken(), UUID);
			
			// Only the objectID field of the identifier is returned.
			return result.objectID;
		}
		
		public virtual int[] queryCommunitiesForPortlet(int portletID)
		{
			procedural.xp.IXPQueryProcedures queryProcs;
			queryProcs = GetQueryProcedures();
			
			int[] communities;
			communities = queryProcs.QueryCommunitiesForPortlet(GetLoginToken(), portletID);
			
			return communities;
		}
		
		/// <summary>
		/// The acl must come from queryACL for the same object ID, because XPACLPersistence refuses
		/// an ACL retrieved for another object.
		/// </summary>
		public virtual void  updateACL(int objectID, IXPACL acl)
		{
			session.getAclPersistence().UpdateACL(objectID, clazz, acl);
		}
		
		public virtual IXPACL queryACL(int objectID)
		{
			return session.getAclPersistence().QueryACL(objectID, clazz);
		}
		
		/// <summary>
		/// Both helpers ask the session on every call, and nothing is cached in this manager.
		/// </summary>
		internal virtual procedural.xp.IXPQueryProcedures GetQueryProcedures()
		{
			return session.getQueryProcedures();
		}
		
		internal virtual System.String GetLoginToken()
		{
			return session.getLoginToken();
		}
	}
}
