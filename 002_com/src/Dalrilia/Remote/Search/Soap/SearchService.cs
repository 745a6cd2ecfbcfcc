/*
 * ASMX web service that exposes BasicSearch over SOAP document/literal. On the first call in a
 * session, it creates the search implementation named by assembly and class in the application
 * settings, wraps it in an XPRemoteSearch, and caches that wrapper in session state. Each
 * request's NamedValueHolder arguments are copied to XPNamedValue arrays, the wrapper's
 * BasicSearch runs, and its IXPSearchResult is converted to the serializable SearchResult.
 * Failures during loading or searching surface as RemotingException, using the inner exception's
 * message and stack trace when there is one.
 */
using System; 
using System.ComponentModel; 
using System.Diagnostics; 
using System.Web; 
using System.Web.Services; 
using System.Web.Services.Protocols; 
using System.Xml.Serialization; 
using com.dalrilia.remote.util.xp; 
using com.dalrilia.openkernel.log; 
 

namespace Dalrilia.Remote.Search.Soap 
{ 
	[WebService(Namespace="urn:dalrilia-com:Search")] 
	[SoapInclude(typeof(NamedValue))] 
	[SoapInclude(typeof(SearchResult))] 
	[SoapInclude(typeof(SearchRecord))] 
	public class SearchService : WebService 
	{ 
		/// <summary>
		/// Per-instance reference to the wrapper; the session entry written by GetImpl is what lets
		/// later requests reuse it.
		/// </summary>
		private com.dalrilia.remote.search.xp.XPRemoteSearch impl;
		private IOKLogger _logger;
		
		private IOKLogger GetLogger() 
		{ 
			// Created on first use and then reused for the life of this instance.
			if(_logger == null) 
			{ 
				_logger = OpenLogHelper.GetLogger("EDK Search Web Services", "SearchSoapBindingImpl");
			} 
			return _logger;
		} 
		
		
		/// <summary>
		/// Stays null here, so Dispose skips disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null; 

		public SearchService() 
		{ 
			//CODEGEN(WebService): Required for Web Services Designer support 
			InitializeComponent(); 

		} 
		#region Component Designer generated code 

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor. 
		/// </summary> 
		private void InitializeComponent() 
		{ 
		} 
		#endregion 

		/// <summary> 
		/// Clean up any resources being used. 
		/// </summary> 
		protected override void Dispose( bool disposing ) 
		{ 
			if( disposing && components != null ) 
			{ 
				components.Dispose(); 
			} 
			base.Dispose( disposing ); 
		} 
		
		private com.dalrilia.remote.search.xp.XPRemoteSearch GetImpl() 
		{ 
			// Reading Session depends on EnableSession=true on BasicSearch. The cache key is the
			// same string as the setting name.
			if (Session["RemoteSearchImpl"] == null) 
			{ 
				String className = System.Configuration.ConfigurationSettings.AppSettings["RemoteSearchImpl"]; 
				String assemblyFname = System.Configuration.ConfigurationSettings.AppSettings["RemoteSearchAssembly"]; 
				// Only whether this setting is non-empty matters; its value is never read.
				String openSearch = System.Configuration.ConfigurationSettings.AppSettings["RemoteSearchTest"]; 
				Object o = null; 

				if (OpenLogHelper.IsVerboseLogging())
				{
					GetLogger().Debug("Assembly name key of RemoteSearchAssembly from web.config = {0}", assemblyFname); 
					GetLogger().Debug("Class name key of RemoteSearchImpl from web.config = {0}", className); 
				} 
				// If either setting is missing or empty, nothing is created and the session entry
				// stays empty, so the next call tries again.
				if( assemblyFname != null && !assemblyFname.Equals(String.Empty) && className != null && !className.Equals(String.Empty) ) 
				{ 
					try 
					{ 
						// CreateInstance takes an assembly name and a type name and returns an
						// ObjectHandle; Unwrap yields the created object.
						System.Runtime.Remoting.ObjectHandle oh = System.Activator.CreateInstance(assemblyFname, className); 
						o = oh.Unwrap(); 
					}catch (System.IO.FileNotFoundException e) 
					{ 
						// Only missing-assembly and missing-type failures are logged and
						// rewrapped; any other creation failure propagates unchanged.
						GetLogger().Fatal("{0} assembly was not found. Unable to instantiate IRemoteSearch implementation. Message: {1}", assemblyFname, e.Message);
						throw new System.Runtime.Remoting.RemotingException(e.Message + "\n" + e.StackTrace); 
					}catch ( System.TypeLoadException e ) 
					{ 
						GetLogger().Fatal("Class {0} was not found in assembly {1}. Unable to instantiate IRemoteSearch implementation. Message: {2}", className, assemblyFname, e.Message);
						throw new System.Runtime.Remoting.RemotingException(e.Message + "\n" + e.StackTrace); 
					} 
				} 
				if (o != null) 
				{ 
					try 
					{ 
						// With RemoteSearchTest set, the object is passed through an as-cast to
						// IXPOOSearch, which yields null if it is not one; otherwise the raw
						// object is passed.
						if (openSearch != null && !openSearch.Equals(String.Empty)) 
							impl = new com.dalrilia.remote.search.xp.XPRemoteSearch(o as com.dalrilia.remote.search.xp.IXPOOSearch); 
						else 
							impl = new com.dalrilia.remote.search.xp.XPRemoteSearch(o); 
						// Cached only after the wrapper is constructed without error, so a failed
						// load is retried on the next request.
						Session["RemoteSearchImpl"] = impl; 
					} 
					catch (com.dalrilia.remote.xp.XPServiceException xse) 
					{ 
						GetLogger().Fatal("Unable to cast implementation of {0} to interface IRemoteSearch. Message: {1}", className, xse.Message);
						// Prefers the inner exception's details because they describe the
						// underlying failure.
						Exception e = xse.InnerException;
						if (e != null) 
							throw new System.Runtime.Remoting.RemotingException(e.Message + "\n" + e.StackTrace); 
						else 
							throw new System.Runtime.Remoting.RemotingException(xse.Message + "\n" + xse.StackTrace); 
					} 
				} 
			} 
			else 
				impl = (com.dalrilia.remote.search.xp.XPRemoteSearch)Session["RemoteSearchImpl"]; 
			return impl; 
		} 
    
	[WebMethod(EnableSession=true)]
	[SoapDocumentMethod(Action="urn:dalrilia-com:Search.BasicSearch", RequestNamespace="urn:dalrilia-com:Search", ResponseNamespace="urn:dalrilia-com:Search", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
	[return: SoapElement("return")]
	public SearchResult BasicSearch(System.String SearchString, System.String RequestingPortal, System.String RequestingPortalPassword, System.String RequestingUser, int NumberToSkip, int MaximumReturn, NamedValueHolder UserPreferences, NamedValueHolder UserInfo, int UserID, int FederatedPortalID, NamedValueHolder Settings, System.String LoginToken, String SoapApiUrl, String PortalUUID){ 
      // A null search string is rejected before any implementation is loaded; the message points
      // the administrator at the SOAP encoding setting.
      if (SearchString == null) 
        throw new System.Runtime.Remoting.RemotingException("BasicSearch- SearchString cannot be null. Verify in the Advanced Settings for this Web Service that the SOAP Encoding style is Document/Literal and not RPC/Encoded"); 
      // Loads the implementation lazily, reusing the session's copy when one exists.
      if (impl == null) 
        impl = GetImpl(); 
      com.dalrilia.remote.search.xp.IXPSearchResult result = null;
      try
      { 

      // The three holders must be non-null, because their data field is read directly. Null data
      // arrays become empty arrays.
      result = impl.BasicSearch( SearchString,
                                 RequestingPortal,
                                 RequestingPortalPassword,
                                 RequestingUser,
                                 NumberToSkip,
                                 MaximumReturn,
                                 ConvertNamedValues(UserPreferences.data),
                                 ConvertNamedValues(UserInfo.data),
                                 UserID,
                                 FederatedPortalID,
                                 ConvertNamedValues(Settings.data), 
                                 LoginToken,
                                 SoapApiUrl,
                                 PortalUUID );
      }
      catch(com.dalrilia.remote.xp.XPServiceException e) 
      { 
        // Uses the same unwrapping as GetImpl, so callers see the underlying failure's message and
        // stack trace.
        System.Exception inner_e = e.InnerException; 
        if (inner_e != null) 
          throw new System.Runtime.Remoting.RemotingException(inner_e.Message + "\n" + inner_e.StackTrace); 
        else 
          throw new System.Runtime.Remoting.RemotingException(e.Message + "\n" + e.StackTrace); 
      } 

      SearchResult output = ConvertSearchResult(result);

      return output;

  } 

    // This method takes the proprietary XP search result interface and converts it to a set result. 
    // Specifically, it takes and IXPSearchResult as an input and and IXPSearchRecord[] object as an array 
    private SearchResult ConvertSearchResult(com.dalrilia.remote.search.xp.IXPSearchResult xpResult) { 

      SearchResult output = new SearchResult(); 

      output.setNumberSkipped(xpResult.GetNumberSkipped()); 
      output.setTotalNumberOfHits(xpResult.GetTotalNumberOfHits()); 
      output.ResultCode = xpResult.GetResultCode();

      System.String tempString = xpResult.GetResultMessage();
      // A null message becomes an empty string, so the ResultMessage element is always written.
      if (tempString == null)
        tempString = "";
      output.ResultMessage = tempString;

      com.dalrilia.remote.search.xp.IXPSearchRecord[] xpRecords = xpResult.GetSearchResultList();

      // Records are copied field by field in order; for example, 2 XP records become 2
      // SearchRecords at the same indexes.
      if (xpRecords != null && xpRecords.Length > 0) { 
        SearchRecord[] outRecords = new SearchRecord[xpRecords.Length]; 
        for (int i = 0; i < xpRecords.Length; ++i) { 
          SearchRecord outRecord = new SearchRecord(); 
          outRecord.setTitle(xpRecords[i].GetTitle()); 
          outRecord.setDescription(xpRecords[i].GetDescription()); 
          outRecord.setImageURL(xpRecords[i].GetImageURL()); 
          outRecord.setOpenDocumentURL(xpRecords[i].GetOpenDocumentURL()); 
          outRecords[i] = outRecord; 
        } 
        output.setSearchResultList(outRecords); 
      } else {
        // With no records, an empty array is set instead of null, so the list is always present.
        SearchRecord[] outRecords = new SearchRecord[0]; 
        output.setSearchResultList(outRecords); 
      }

      return output; 
    } 


    // Convert a set of namedValues from the Name/Value array structure to NamedValue array 
    private com.dalrilia.remote.util.xp.XPNamedValue[] ConvertNamedValues(NamedValue[] namedValues) 
    { 
      // Null or empty input gives an empty array; otherwise each pair is converted in order by
      // DecodeNamedValue.
      if(namedValues == null || namedValues.Length == 0) 
        return new com.dalrilia.remote.util.xp.XPNamedValue[0]; 
      else { 
        int nValues = namedValues.Length; 
        com.dalrilia.remote.util.xp.XPNamedValue[] newObjs = new com.dalrilia.remote.util.xp.XPNamedValue[nValues]; 
        for (int i = 0; i < nValues; ++i) { 
          newObjs[i] = DecodeNamedValue(namedValues[i]); 
        } 
        return newObjs; 
      } 
    }

    private com.dalrilia.remote.util.xp.XPNamedValue DecodeNamedValue(NamedValue input) 
    { 
      // Copies the name and val fields unchanged into a new XPNamedValue.
      return new com.dalrilia.remote.util.xp.XPNamedValue(input.name, input.val); 
    } 
    
	} 
} 
