/*
 * Adds job operations to XPObjectManager, with the object class fixed to Job. Calls go to the
 * session's job procedures with the session's login token. queryJobProperties turns the first data
 * row of the query result into an XPJobProperties, pairing each column ID with the value at the
 * same position.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;
namespace com.dalrilia.remote.prc.xp
{
	
	/// <summary> This class extends the XPObjectManager to provide additional methods for
	/// managing jobs.
	/// 
	/// </summary>
	/// <seealso cref="IXPJobManager">
	/// </seealso>
	public class XPJobManager : XPObjectManager, IXPJobManager
	{
		
		internal XPJobManager(XPRemoteSession session):base(session, XPObjectClass.Job)
		{
		}
		
		virtual internal IXPJobProcedures GetJobProcedures()
		{
			return session.getJobProcedures();
		}
		
		/// <summary>
		/// Takes the token directly from the session on every call.
		/// </summary>
		internal override System.String GetLoginToken()
		{
			return session.getLoginToken();
		}
		
		/// <seealso cref="IXPJobManager.startJob(int)">
		/// </seealso>
		public virtual int startJob(int jobID)
		{
			// The integer the procedures return is passed back unchanged.
			return GetJobProcedures().StartJob(GetLoginToken(), jobID);
		}

		/// <seealso cref="IXPJobManager.queryJobProperties(int)">
		/// </seealso>
		public virtual XPJobProperties queryJobProperties(int jobId)
		{
			XPQueryResult queryResult = GetJobProcedures().queryJobProperties(GetLoginToken(), jobId);
			
			// A null result counts as a bad portal reply and is never returned to the caller.
			if (queryResult == null)
				throw new XPInvalidPortalResponseException("Portal returned null properties");

			XPJobProperties properties = new XPJobProperties();
			int count = queryResult.getColumns().Length;
			int[] columns = queryResult.getColumns();
			System.Object[][] data = queryResult.getData();
			
			for (int i = 0; i < count; i++)
			{
				// Only row 0 is read. For example, columns {5, 9} with data[0] {"x", 3} set
				// property 5 to "x" and property 9 to 3.
				properties.setValue(columns[i], data[0][i]);
			}
			
			return properties;
		}
	}
}
