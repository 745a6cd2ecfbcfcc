/*
 * Converts data between the SOAP wire types (NamedValue, QueryResult, QueryFilter, PropertyValue,
 * access-list entries) and the XP types used by the procedural layer, and wraps two SOAP RPC
 * clients behind XP procedure interfaces. JobProcedures and MyPagesProcedures each build their own
 * service proxy, point its Url at the address given to their constructor, forward each call, and
 * turn a SoapException into an XPRemoteException. Query results go through
 * HelperClassConverter.QueryResultToXPQueryResult, which also wraps each cell value via
 * NativeValueToXPValue. JobProcedures also brackets every remote call with PRCLogger before and
 * after hooks; MyPagesProcedures does not log.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;
namespace com.dalrilia.remote.prc.soap
{
	/// <summary>
	/// Stateless static helpers; each array converter returns null for null input, except
	/// XPQueryFilterArrayToQueryFilterArray, which returns an empty array.
	/// </summary>
	internal sealed class HelperClassConverter
	{
		/// <summary>
		/// Builds a new NamedValue for each element, so the output has the same length and order as
		/// the input.
		/// </summary>
		internal static NamedValue[] XPNamedValueArrayToNamedValueArray(com.dalrilia.remote.prc.procedural.xp.XPNamedValue[] input)
		{
			if (input == null)
				return null;
			
			NamedValue[] rVal = new NamedValue[input.Length];
			for (int i=0; i<input.Length; i++)
			{
				rVal[i] = new NamedValue();
				rVal[i].name = input[i].name;
				// The portal's NamedValue carries the value as "value"; "val" is not sent.
				rVal[i].value = input[i].val;
			}
			
			return rVal;
		}
		
		internal static com.dalrilia.remote.prc.procedural.xp.XPNamedValue[] NamedValueArrayToXPNamedValueArray(NamedValue[] input)
		{
			if (input == null)
				return null;
			
			// Copies the wire field value into the XP field val, the reverse of the mapping in
			// XPNamedValueArrayToNamedValueArray.
			com.dalrilia.remote.prc.procedural.xp.XPNamedValue[] rVal = new com.dalrilia.remote.prc.procedural.xp.XPNamedValue[input.Length];
			for (int i=0; i<input.Length; i++)
			{
				rVal[i] = new com.dalrilia.remote.prc.procedural.xp.XPNamedValue();
				rVal[i].name = input[i].name;
				rVal[i].val = input[i].value;
			}
			return rVal;
		}

        /// <summary>
        /// Element values are wrapped with NativeValueToXPValue, so a boxed Int32 becomes an
        /// XPInteger while strings pass through unchanged.
        /// </summary>
        internal static com.dalrilia.remote.prc.procedural.xp.XPEODValue[] EODValueArrayToXPEODValueArray(EODValue[] input)
        {
            if (input == null)
                return null;

            com.dalrilia.remote.prc.procedural.xp.XPEODValue[] rVal = new com.dalrilia.remote.prc.procedural.xp.XPEODValue[input.Length];
            for(int i = 0; i < input.Length; ++i)
            {
                rVal[i] = new com.dalrilia.remote.prc.procedural.xp.XPEODValue();
                rVal[i].name = input[i].name;
                rVal[i].val = NativeValueToXPValue(input[i].val);
            }

            return rVal;
        }
		
		/// <summary>
		/// The wire data is column-major (data[column][row]) and the XP result is row-major
		/// (data[row][column]), so the copy transposes it while wrapping each cell.
		/// </summary>
		public static com.dalrilia.remote.prc.procedural.xp.XPQueryResult QueryResultToXPQueryResult(QueryResult queryResultRaw)
		{
			if (queryResultRaw == null)
				return null;
			
			com.dalrilia.remote.prc.procedural.xp.XPQueryResult rVal = new com.dalrilia.remote.prc.procedural.xp.XPQueryResult();

			//handle columns
			rVal.setColumns(queryResultRaw.columns);
						
						
			//handle data
			if (queryResultRaw.data != null && queryResultRaw.data.Length > 0)
			{
				// The row count comes from the first column's length, so every column must have at
				// least that many entries or the inner copy throws IndexOutOfRangeException; with
				// null or zero-column data, setData is never called.
				rVal.setData(new object[queryResultRaw.data[0].Length][]);

				//fill each row
				for (int i = 0; i < queryResultRaw.data[0].Length; i++)
				{
					//set the length of the row
					rVal.getData()[i] = new object[queryResultRaw.data.Length];

					//fill the columns of the curent Row
					for (int j=0; j < queryResultRaw.data.Length; j++)
					{
						// Example: with 3 columns of 2 values each, i runs 0..1 and j runs 0..2,
						// giving 2 rows of 3 cells, and cell [1][2] comes from raw column 2, entry
						// 1.
						rVal.getData()[i][j] = NativeValueToXPValue(queryResultRaw.data[j][i]);
					}
				}
			}
			//handle is Ordered
			rVal.setIsOrdered(queryResultRaw.isOrdered);
			
			return rVal;
		}
		
		/// <summary>
		/// Null input gives an empty array here, not null, so the caller always gets an array to
		/// send.
		/// </summary>
		public static QueryFilter[] XPQueryFilterArrayToQueryFilterArray(com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] ArQueryFilters)
		{
			QueryFilter[] filter;
			if (ArQueryFilters !=null)
			{
                filter = new QueryFilter[ArQueryFilters.Length];
                for (int i=0; i < filter.Length; i++)
                {
                    filter[i]=new QueryFilter();
                    // Property and operator are sent as their integer codes from toInteger().
                    filter[i].propID=ArQueryFilters[i].getProperty().toInteger();
                    filter[i].@operator=ArQueryFilters[i].getOperator().toInteger();
                    // The operand is unwrapped to a plain .NET value so the SOAP serializer can
                    // encode it.
                    filter[i].operand= XPValueToNativeValue(ArQueryFilters[i].getOperand());
                }
            }
			else filter = new QueryFilter[0];
			
			return filter;
		}

        /// <summary>
        /// Wraps boxed Int32, Single, Double and DateTime values in their XP types; every other
        /// type, such as string or Int64, is returned as the same object. Example: boxed 7 becomes
        /// new XPInteger(7).
        /// </summary>
        public static Object NativeValueToXPValue(Object input)
        {
            if (input == null)
                return null;

            if (input is System.Int32)
                return new openfoundation.extension.XPInteger((System.Int32)input);
            else if (input is System.Single)
                return new openfoundation.extension.XPFloat((System.Single)input);
            else if (input is System.Double)
                return new openfoundation.extension.XPDouble((System.Double)input);
            else if (input is System.DateTime)
            {
                System.DateTime currDATE = (System.DateTime)input;
                return new openfoundation.util.XPDateTime(currDATE);
            }
            else
                return input;
        }

        /// <summary>
        /// Inverse of NativeValueToXPValue: unwraps the four XP types back to their underlying .NET
        /// values and passes everything else through. Example: an XPDouble holding 2.5 yields the
        /// boxed double from DoubleValue().
        /// </summary>
        internal static Object XPValueToNativeValue(Object input)
        {
            if (input == null)
                return null;

            if (input is openfoundation.extension.XPInteger)
                return ((openfoundation.extension.XPInteger)input).IntValue();
            else if (input is openfoundation.extension.XPFloat)
                return ((openfoundation.extension.XPFloat)input).FloatValue();
            else if (input is openfoundation.extension.XPDouble)
                return ((openfoundation.extension.XPDouble)input).DoubleValue();
            else if (input is openfoundation.util.XPDateTime)
                return ((openfoundation.util.XPDateTime)input).GetUnderlyingObject();
            else
                return input;
        }

		/// <summary>
		/// Each entry keeps its ID, and its value is unwrapped with XPValueToNativeValue for
		/// sending.
		/// </summary>
		internal static PropertyValue[] XPPropertyValuesToPropertyValues(XPPropertyValue[] properties)
		{
			if (properties == null)
				return null;

			PropertyValue[] rVal = new PropertyValue[properties.Length];
			
			for (int i=0; i<properties.Length;i++)
			{
				PropertyValue currPropertyValue= new PropertyValue();
				currPropertyValue.propertyID= properties[i].ID;
                currPropertyValue.propertyValue = XPValueToNativeValue(properties[i].value);
				rVal[i]= currPropertyValue;
			}

			return rVal;
		}

		/// <summary>
		/// Each entry is rebuilt through the XPPropertyValue constructor with its value wrapped by
		/// NativeValueToXPValue, the reverse of XPPropertyValuesToPropertyValues.
		/// </summary>
		internal static XPPropertyValue[] PropertyValuesToXPPropertyValues(PropertyValue[] properties)
		{
			if (properties == null)
				return null;

			
			XPPropertyValue[] rVal = new XPPropertyValue[properties.Length];

			for (int i = 0; i < properties.Length; i++)
			{				
				rVal[i]=new XPPropertyValue(properties[i].propertyID, NativeValueToXPValue(properties[i].propertyValue));
			}

			return rVal;
		}
		
		/// <summary>
		/// Copies the four integer fields of each entry into a new XPAccessListEntry in constructor
		/// order: objectID, classID, accessLevel, readOnly.
		/// </summary>
		public static XPAccessListEntry[] AccessListEntriesToXPAccessListEntries(AccessListEntry[] entries)
		{
			if(entries == null)
				return null;
			
			XPAccessListEntry[] rVal = new XPAccessListEntry[entries.Length];
			for(int i = 0; i < entries.Length; i++)
			{
				AccessListEntry currEntry = entries[i];
				int objectID = currEntry.objectID;
				int classID = currEntry.classID;
				int accessLevel = currEntry.accessLevel;
				int readOnly = currEntry.readOnly;
				rVal[i] = new XPAccessListEntry(objectID, classID, accessLevel, readOnly);
			}
			
			return rVal;
		}

		/// <summary>
		/// Reads the four fields through the XP getters and copies them to the wire type, keeping
		/// array order.
		/// </summary>
		public static AccessListEntryChange[] XPAccessListEntryChangesToAccessListEntryChanges(XPAccessListEntryChange[] changes)
		{
			if(changes == null)
				return null;
			
			AccessListEntryChange[] rVal = new AccessListEntryChange[changes.Length];
			for(int i = 0; i < changes.Length; i++)
			{
				XPAccessListEntryChange currChange = changes[i];
				AccessListEntryChange change = new AccessListEntryChange();
				change.objectID = currChange.getObjectID();
				change.classID = currChange.getClassID();
				change.accessLevel = currChange.getAccessLevel();
				change.remove = currChange.getRemove();
				rVal[i] = change;
			}
			
			return rVal;
		}
		
	}
	/// <summary>
	/// SOAP RPC client for the job API; the binding name and namespace attributes tie it to that
	/// service description.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="JobAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/JobAPI.wsdl")]
	public class JobAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public JobAPIService()
		{
			// Default endpoint; JobProcedures overwrites Url right after construction.
			Url = "http://tempuri.org";
		}

		/// <summary>
		/// The RPC attribute supplies the SOAP action and the request and response namespaces; the
		/// return attribute names the response element that Invoke reads.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:JobAPI.startJob", RequestNamespace="urn:dalrilia-com:JobAPI", ResponseNamespace="urn:dalrilia-com:JobAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("startJobReturn")]
		public int startJob(string sLoginToken, int nJobID) {
			string methodName="startJob";
			object[] result = Invoke(methodName, new object[] {
																		  sLoginToken,
																		  nJobID});
			// Invoke returns the response values in order, and element 0 holds the return value;
			// the cast throws InvalidCastException if the response holds a different type.
			return ((int)(result[0]));
		}

		/// <summary>
		/// Async pair: BeginstartJob sends the same parameters as startJob, and EndstartJob, called
		/// with the returned IAsyncResult, yields the same int result.
		/// </summary>
		public System.IAsyncResult BeginstartJob(string sLoginToken, int nJobID, System.AsyncCallback callback, object asyncState) {
			string methodName = "startJob";

			object[] parameters = new object[] {
												   sLoginToken,
												   nJobID};
			return BeginInvoke(methodName, parameters, callback, asyncState);
		}

		public int EndstartJob(System.IAsyncResult asyncResult) {
			object[] results = EndInvoke(asyncResult);
			return ((int)(results[0]));
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:JobAPI.queryJobProperties", RequestNamespace="urn:dalrilia-com:JobAPI", ResponseNamespace="urn:dalrilia-com:JobAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("queryJobPropertiesReturn")]
		public QueryResult queryJobProperties(string sLoginToken, int nJobID) {
			string methodName="queryJobProperties";
			object[] result = Invoke(methodName, new object[] {
																		  sLoginToken,
																		  nJobID});
			return ((QueryResult)(result[0]));
		}

		public System.IAsyncResult BeginqueryJobProperties(string sLoginToken, int nJobID, System.AsyncCallback callback, object asyncState) {
			string methodName = "queryJobProperties";

			object[] parameters = new object[] {
												   sLoginToken,
												   nJobID};
			return BeginInvoke(methodName, parameters, callback, asyncState);
		}

		public QueryResult EndqueryJobProperties(System.IAsyncResult asyncResult) {
			object[] results = EndInvoke(asyncResult);
			return ((QueryResult)(results[0]));
		}

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:JobAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:JobAPI", ResponseNamespace="urn:dalrilia-com:JobAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // Takes no parameters, so an empty argument array is sent.
            object[] results = Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }

        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }

        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
	}
	
	
	
	/// <summary>
	/// Implements IXPJobProcedures over JobAPIService, converting SOAP faults into
	/// XPRemoteException and timing every call with PRCLogger.
	/// </summary>
	public class JobProcedures:IXPJobProcedures
	{
		private string url; 
		private JobAPIService jobService;


		/// <summary>
		/// The given url becomes the proxy's endpoint, replacing the default that the JobAPIService
		/// constructor sets.
		/// </summary>
		public JobProcedures(string url)
		{
			this.url = url;
			jobService = new JobAPIService();
			jobService.Url = url;
		}

		public string GetVersionInfo()
		{
            // The logger is labelled with the service name "Job" and the operation name, and
            // BeforeRemoteCall runs before the try so that the finally block always pairs with it.
            com.dalrilia.remote.prc.instrumentation.PRCLogger i_PRCLogger = new com.dalrilia.remote.prc.instrumentation.PRCLogger("Job", "GetVersionInfo");
            i_PRCLogger.BeforeRemoteCall();
            try
            {
                return jobService.getVersionInfo();
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // Only SoapException is logged and wrapped; any other exception leaves unchanged,
                // but the finally block still calls AfterRemoteCall.
                i_PRCLogger.LogException(e);
                throw new openfoundation.extension.XPRemoteException(e);
            }
            finally
            {
                i_PRCLogger.AfterRemoteCall();
            }
		}
		
		public int StartJob(string sLoginToken, int nJobID)
		{
            com.dalrilia.remote.prc.instrumentation.PRCLogger i_PRCLogger = new com.dalrilia.remote.prc.instrumentation.PRCLogger("Job", "StartJob");
            i_PRCLogger.BeforeRemoteCall();
            try
            {
                return jobService.startJob(sLoginToken, nJobID);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                i_PRCLogger.LogException(e);
                throw new openfoundation.extension.XPRemoteException(e);
            }
            finally
            {
                i_PRCLogger.AfterRemoteCall();
            }
		}
		
		public XPQueryResult queryJobProperties(string sLoginToken, int nJobID)
		{
            com.dalrilia.remote.prc.instrumentation.PRCLogger i_PRCLogger = new com.dalrilia.remote.prc.instrumentation.PRCLogger("Job", "queryJobProperties");
            i_PRCLogger.BeforeRemoteCall();
            try
            {
                QueryResult queryResultRaw = jobService.queryJobProperties(sLoginToken, nJobID);
                // A null response stays null rather than becoming an empty XPQueryResult.
                if (queryResultRaw == null)
                    return null;
				
                XPQueryResult rVal = HelperClassConverter.QueryResultToXPQueryResult(queryResultRaw);				
                return rVal;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                i_PRCLogger.LogException(e);
                throw new openfoundation.extension.XPRemoteException(e);
            }
            finally
            {
                i_PRCLogger.AfterRemoteCall();
            }
		}
	}
	
	
	
	
	
	/// <summary>
	/// SOAP RPC client for the MyPages API; SoapInclude registers QueryFilter with the SOAP
	/// serializer for this proxy.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="MyPagesAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/MyPagesAPI.wsdl")]
	[System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryFilter))]
	public class MyPagesAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public MyPagesAPIService()
		{
			// Default endpoint; MyPagesProcedures replaces it with its constructor argument.
			Url = "http://tempuri.org";
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:MyPagesAPI.queryMyPages", RequestNamespace="urn:dalrilia-com:MyPagesAPI", ResponseNamespace="urn:dalrilia-com:MyPagesAPI")]
		[return: System.Xml.Serialization.SoapElementAttribute("queryMyPagesReturn")]
		public QueryResult queryMyPages(string strLoginToken, int nUserID) {
			string methodName="queryMyPages";
			
			// The two arguments are sent in this order and match the strLoginToken and nUserID
			// parameters of the RPC method.
			object[] result = Invoke(methodName, new object[] {
																		  strLoginToken,
																		  nUserID});
			return ((QueryResult)(result[0]));
		}

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:MyPagesAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:MyPagesAPI", ResponseNamespace="urn:dalrilia-com:MyPagesAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            object[] results = Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
	}
	
	
	
	/// <summary>
	/// Implements IXPMyPagesProcedures over MyPagesAPIService; unlike JobProcedures, it converts
	/// SOAP faults without logging or timing the call.
	/// </summary>
	public class MyPagesProcedures:IXPMyPagesProcedures
	{
		private string url; 
		private MyPagesAPIService MyPagesService;
		
		public MyPagesProcedures(string url)
		{
			this.url = url;
			MyPagesService = new MyPagesAPIService();
            MyPagesService.Url = url;
		}

		public string GetVersionInfo()
		{
			try
			{
				return MyPagesService.getVersionInfo();
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				// Only SOAP faults become XPRemoteException; transport or other exceptions reach
				// the caller unchanged.
				throw new openfoundation.extension.XPRemoteException(e);
			}
		}
		
		public XPQueryResult GetMyPages(string strLoginToken, int nMyPagesID)
		{
			try
			{				
				// nMyPagesID is passed as the second RPC argument, which the proxy sends as
				// nUserID.
				QueryResult queryResultRaw = MyPagesService.queryMyPages(strLoginToken, nMyPagesID);
				if (queryResultRaw == null)
					return null;
				
				XPQueryResult rVal = HelperClassConverter.QueryResultToXPQueryResult(queryResultRaw);
				return rVal;
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				throw new openfoundation.extension.XPRemoteException(e);
			}
		}
	}
	
	

    /// <summary>
    /// Maps this class to the SOAP type "NamedValue" in the given schema namespace, so the
    /// serializer reads and writes it under that name.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("NamedValue", "http://www.dalrilia.com/xmlschemas/api/")]
	public class NamedValue 
	{
        public string name;

        public string value;

        /// <summary>
        /// The converters in HelperClassConverter read and write name and value only; they never
        /// touch val.
        /// </summary>
        public string val;
	}
}
