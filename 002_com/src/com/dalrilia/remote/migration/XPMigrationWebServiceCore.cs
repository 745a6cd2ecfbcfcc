/*
 * Serves the migration web service calls by forwarding them to a provider that is loaded once. A
 * static field creates the only instance when the class initializes. Its constructor reads the
 * provider library and class name from configuration, loads the object through XPDynamicDiscovery,
 * and wraps it in XPMigrationProviderImpl. exportPackage and importPackage copy transport
 * XPNamedValue arrays into the util XPNamedValue type and call the provider; getStatus returns the
 * provider's status code. Each call logs begin, end and timing in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;

using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openkernel.log;
using com.dalrilia.remote.xp;

namespace com.dalrilia.remote.migration
{
	public class XPMigrationWebServiceCore : com.dalrilia.remote.migration.transport.server.IXPMigrationWebServiceProcedures
	{
		private IOKLogger m_log;
		/// <summary>
		/// Set only when the constructor finishes loading. The export and import methods test it
		/// for null.
		/// </summary>
		private IXPMigrationProvider m_mws = null;

		/// <summary>
		/// Constructor.  Loads the migration provider.
		/// </summary>
		private XPMigrationWebServiceCore() 
		{ 
			m_log = OpenLogHelper.GetLogger("EDK Migration Web Services", "com.dalrilia.remote.migration.XPMigrationWebServiceCore");
			try
			{
				ConfigurationHelper conf = new ConfigurationHelper();
				String mwtDllName = conf.GetStringValue("MigrationProviderLibrary");
				String mwProviderImplClassName = conf.GetStringValue("MigrationProviderImpl");
		
				m_log.Debug ("Migration Web Service implementation is in {0}.  Migration provider implemenation is {1}.",
					mwtDllName, mwProviderImplClassName);

				object wsobj;
				// The wrapper's constructor casts the loaded object to IMigrationProvider. A class
				// of another type therefore fails here and is caught below.
				wsobj = XPDynamicDiscovery.GetObject(mwProviderImplClassName, mwtDllName);
				m_mws = new XPMigrationProviderImpl(wsobj);
				
				if (m_mws == null) 
					throw new XPException ("Could not initialize Migration Web Service.  Could not find class " 
						+ mwProviderImplClassName + " in " + mwtDllName);
			}
			catch (Exception ex)
			{
				m_log.Fatal (ex, "Could not initialize Migration Web Service.");

				// The constructor runs from a static field initializer. A failure here surfaces to
				// callers as a TypeInitializationException on first use of the class.
				throw XPException.GetInstance(ex);
			}

			m_log.Action ("Migration Web Service started successfully.");
		}

		/// <summary>
		/// Returns the single instance built during type initialization.
		/// </summary>
		public static XPMigrationWebServiceCore getInstance()
		{
			return instance;
		}

		public virtual String exportPackage(com.dalrilia.remote.migration.transport.server.XPNamedValue[] nvSettings, int[] classIDs, int[] objectIDs) 
		{
			m_log.FunctionBegin("exportPackage");
			long clocks = m_log.PerformanceBegin();

			try 
			{
				String result = "";

				// With no provider, control leaves the try, the finally block still logs, and the
				// method returns the empty string at its end.
				if (m_mws != null)
				{
					// Convert settings to XPNamedValues for the provider
					XPNamedValue[] nvSettings2 = ConvertXPNamedValueArray(nvSettings);
				
					result = m_mws.ExportPackage(nvSettings2, classIDs, objectIDs);

					return result;
				}
			}
			catch (com.dalrilia.remote.xp.XPServiceException ex)
			{
				m_log.Warn (ex, "ServiceException thrown by Migration Web Service while exporting data.");
				throw new com.dalrilia.remote.migration.transport.server.XPServiceException (ex.GetMessage(), ex.GetStatusCode());
			}
			catch (Exception ex)
			{
				m_log.Error (ex, "An unhandled exception was thrown by Migration Web Service while exporting data.");

				throw new XPException(ex);
			}
			finally
			{
				// Runs on return and on throw, so FunctionBegin and FunctionEnd stay paired.
				m_log.FunctionEnd("exportPackage");
				m_log.PerformanceEnd("exportPackage", clocks);
			}
			
			return "";
		}

		public virtual int importPackage(com.dalrilia.remote.migration.transport.server.XPNamedValue[] nvSettings, String strPackageData) 
		{
			m_log.FunctionBegin("importPackage");
			long clocks = m_log.PerformanceBegin();

			try 
			{
				int result = 0;

				if (m_mws != null) 
				{
					// Convert settings to XPNamedValues for the provider
					XPNamedValue[] nvSettings2 = ConvertXPNamedValueArray(nvSettings);
				
					result = m_mws.ImportPackage(nvSettings2, strPackageData);

					return result;
				}
			}
			catch (com.dalrilia.remote.xp.XPServiceException ex)
			{
				m_log.Warn (ex, "ServiceException thrown by Migration Web Service while importing data.");
				throw new com.dalrilia.remote.migration.transport.server.XPServiceException (ex.GetMessage(), ex.GetStatusCode());
			}
			catch (Exception ex)
			{
				m_log.Error (ex, "An unhandled exception was thrown by Migration Web Service while importing data.");

				throw new XPException(ex);
			}
			finally
			{
				m_log.FunctionEnd("importPackage");
				m_log.PerformanceEnd("importPackage", clocks);
			}
			
			// Reached only when no provider is loaded.
			return 0;
		}

		public virtual int getStatus() 
		{
			m_log.FunctionBegin ("getStatus");
			long clocks = m_log.PerformanceBegin();

			try 
			{
				// There is no m_mws check here. A null provider, or the wrapper's exception for an
				// unknown status, is caught below and wrapped in XPException.
				XPMigrationStatus status = m_mws.getStatus();

				return status.GetStatusCode();
			}
			catch (Exception ex)
			{
				m_log.Error( ex, "An unhandled exception was thrown by Migration Web Service while getting its status.");

				throw new XPException(ex);
			}
			finally
			{ 
				m_log.FunctionEnd("getStatus");
				m_log.PerformanceEnd("getStatus", clocks);
			}
		}

		/// <summary>
		/// Converts an XPNamedValue[] created by the migration transport to an XPNamedValue[] to be
		/// consumed by its provider. The two are distinct types, so each entry is copied.
		/// </summary>
		/// <param name="nvOrig">The original XPNamedValue[] to convert</param>
		/// <returns>An XPNamedValue[] that can be passed to the migration provider.</returns>
		private XPNamedValue[] ConvertXPNamedValueArray (com.dalrilia.remote.migration.transport.server.XPNamedValue[] nvOrig)
		{
			// A null input becomes an empty array, so the provider never receives null settings. A
			// null element inside the array throws NullReferenceException at getName, which the
			// callers wrap in XPException.
			if (nvOrig == null)
				return new XPNamedValue[0];

			XPNamedValue[] nvResult = new XPNamedValue[nvOrig.Length];

			for (int i = 0; i < nvOrig.Length; ++i)
			{
				com.dalrilia.remote.migration.transport.server.XPNamedValue nvOrig_i = nvOrig[i];

				nvResult[i] = new XPNamedValue (nvOrig_i.getName(), nvOrig_i.getValue());
			}

			return nvResult;
		}

		/// <summary>
		/// This is the only static field, so it is initialized when the type is first used,
		/// whatever its position in the class.
		/// </summary>
		private static XPMigrationWebServiceCore instance = new XPMigrationWebServiceCore();
	}
}
