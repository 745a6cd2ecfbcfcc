/*
 * Adapts a migration provider, received as an untyped object, to the IXPMigrationProvider
 * interface. The constructor casts that object to IMigrationProvider, and every later call goes
 * through the stored reference. ExportPackage and ImportPackage copy each XPNamedValue into a
 * NamedValue, forward the call, and turn a ServiceException into an XPServiceException with the
 * same message and status code. getStatus maps the provider's MigrationStatus to the matching
 * XPMigrationStatus constant.
 */
using System;
using com.dalrilia.remote.util.xp;
using com.dalrilia.remote.xp;
using Dalrilia.Remote.Util;
using Dalrilia.Remote.Migration;

namespace com.dalrilia.remote.migration
{

	internal class XPMigrationProviderImpl: IXPMigrationProvider
	{
		private Dalrilia.Remote.Migration.IMigrationProvider wrappedInterface;
		
		public XPMigrationProviderImpl(Object wrappedInterface)
		{
			// An object that does not implement IMigrationProvider throws InvalidCastException
			// here, during construction. A null passes the cast and is stored as null.
			this.wrappedInterface = (Dalrilia.Remote.Migration.IMigrationProvider) wrappedInterface;
		}
		
		public Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public String ExportPackage(XPNamedValue[] nvSettings, int[] classIDs, int[] objectIDs)
		{
			try
			{
				//copy the list
				NamedValue[] tmp = new NamedValue[nvSettings.Length];
				// A null nvSettings fails on the Length read above with a NullReferenceException.
				// That exception is not a ServiceException, so it propagates without being
				// translated.
				for( int i = 0; i < nvSettings.Length; i++)
				{
					NamedValue nv = new NamedValue(nvSettings[i].Name, nvSettings[i].Value);
					tmp[i] = nv;
				}
			
			
				int[] classIDList = classIDs;
				int[] objectIDList = objectIDs;
				String result = wrappedInterface.ExportPackage(tmp, classIDList, objectIDList);
		
				return result;
			}
			catch (Dalrilia.Remote.ServiceException e)
			{	
				// Only ServiceException is translated. Any other exception from the provider
				// passes through unchanged.
				throw new XPServiceException(e.GetMessage(), e.GetStatusCode());
			}

		}
	
		public int ImportPackage(XPNamedValue[] nvSettings, String strPackageData)
		{
			try
			{
				//copy the list
				NamedValue[] tmp = new NamedValue[nvSettings.Length];
				for( int i = 0; i < nvSettings.Length; i++)
				{
					NamedValue nv = new NamedValue(nvSettings[i].Name, nvSettings[i].Value);
					tmp[i] = nv;
				}
	
				String packageData = strPackageData;
				int success = wrappedInterface.ImportPackage(tmp, packageData);
	
				return success;
			}
			catch (Dalrilia.Remote.ServiceException e)
			{
				throw new XPServiceException(e.GetMessage(), e.GetStatusCode());
			}
		}
	
		public XPMigrationStatus getStatus()
		{		
			MigrationStatus s = wrappedInterface.Status;
			
			// Compares against each known value in turn. A value outside the four falls through to
			// the throw below, so callers get an exception rather than a default status.
			if ( s == MigrationStatus.NONE ) 
				return XPMigrationStatus.NONE;
			else if ( s == MigrationStatus.IN_PROGRESS ) 
				return XPMigrationStatus.IN_PROGRESS;
			else if ( s == MigrationStatus.SUCCESS ) 
				return XPMigrationStatus.SUCCESS;
			else if ( s == MigrationStatus.FAILED ) 
				return XPMigrationStatus.FAILED;
		
			// if we get this far, it means the list of 
			// migration status types in the wrappers is outdated
		
			throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("A type was added to the MigrationStatus enumeration " +
				"and the wrappers weren't updated.");
		}
	
		/// <summary>
		/// Delegates to the wrapped provider, so log output shows the provider's own text.
		/// </summary>
		override public String ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
