using System;
using System.Web;
using System.Web.Services.Protocols;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using System.Collections;

namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// User Manager Wrapper
	/// </summary>
	internal class UserManagerWrapper : IUserManager
	{
		/// <summary>
		/// Unlike the group manager, this wrapper has no base class, so this field is its only
		/// reference to the remote object.
		/// </summary>
		private IXPUserManager wrappedInterface;

		internal UserManagerWrapper(IXPUserManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary>
		/// Get the java object
		/// </summary>
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// <summary>
		/// Gets an array of the IDs of the groups that the current
		/// user is a member of. Throws PortalSecurityException if there 
		/// is no current user. Wraps 
		/// com.dalrilia.remote.prc.IUserManager.getCurrentUserGroups
		/// </summary>		
		/// <returns>returns an array of the user's current group memberships	</returns>		
		public int[] GetCurrentUserGroups()
		{			
			try
			{
				// A malformed URL becomes an HttpException, because the call reaches the portal
				// over HTTP.
				int[] tempVal = wrappedInterface.getCurrentUserGroups();
				return tempVal;
			}
			catch (XPMalformedURLException ex)
			{
				throw new HttpException(ex.GetMessage() );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			} 			
		}
		
		/// <summary>
		/// Returns the ID of the current user (as an int).  Throws PortalSecurityException if there 
		/// is no current user. Wraps com.dalrilia.remote.prc.IUserManager.getCurrentUserID
		/// </summary>
		/// <returns>returns the current user's ID	</returns>
		public int GetCurrentUserID()
		{	
			try
			{
				// Exceptions from the remote call, including a missing current user, are
				// translated as in the other methods.
				System.Int32 tempVal = wrappedInterface.getCurrentUserID();
				return tempVal;
			}
			catch (XPMalformedURLException ex)
			{
				throw new HttpException(ex.GetMessage());
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
		}
		
		/// <summary>
		/// Checks if the current user has the activity right specifed by the activity right URI.
		/// Wraps com.dalrilia.remote.prc.IUserManager.checkCurrentUserActivityRight
		/// </summary>			
		/// <param name="activityRightURI">The URI of the activity right to check</param>
		/// <returns>returns whether or not the user has the specified activity right. </returns>		
		public bool CheckCurrentUserActivityRight( String activityRightURI )
		{
			try
			{
				System.String activityRightURITemp = activityRightURI;
				// The URI text is passed on unchanged; checking its format is left to the remote
				// side, which reports a malformed one as a URL exception.
				bool tempVal = wrappedInterface.checkCurrentUserActivityRight( activityRightURITemp );
				return tempVal;
			}
			catch (XPMalformedURLException ex)
			{
				throw new HttpException(ex.GetMessage());
			} 
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (System.Web.Services.Protocols.SoapException)re.GetInnerException();
			}
		}
		
		/// <summary>
		/// Gets an enumeration of the URIs of the activity rights that the current
		/// user has. Throws PortalSecurityException if there is no current user.
		/// Wraps com.dalrilia.remote.prc.IUserManager.getCurrentUserActivityRights
		/// </summary>			
		/// <returns>returns an enumeration of the URIs of the user's activity rights	</returns>		
		public IEnumerator GetCurrentUserActivityRights()
		{	
			try
			{
				IXPEnumerator tempVal = wrappedInterface.getCurrentUserActivityRights();
				// The remote enumerator is wrapped so that callers can use the standard
				// IEnumerator; the values are read through it as the caller moves along, not
				// copied up front.
				IEnumerator tempVal2 = new XPEnumeratorWrapper(tempVal);
				return tempVal2;
			}
			catch (XPMalformedURLException ex)
			{
				throw new HttpException(ex.GetMessage());
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
		}
		
		/// <summary>
		/// ToString is just delegated to the java object and the resulting string is returned
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString(); 
		}
	}
}
