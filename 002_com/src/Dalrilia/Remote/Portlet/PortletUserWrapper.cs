using Quavovik.Dratenix.Proxy;
using Dalrilia.Remote.Util;
using System.Collections;
using com.dalrilia.remote.portlet.xp;
using com.dalrilia.openfoundation.extension;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	/// <p>IPortletUser provides information on the Portal User who is accessing the portlet.
	///
	/// <p>To obtain a handle to one of these objects, see
	/// <seealso cref="PortalContext.GetPortletUser()"/>.
	///
	/// </summary>
	internal class PortletUserWrapper : IPortletUser
	{

		/// <summary>
		/// The library-side user every call is forwarded to.
		/// </summary>
		private IXPPortletUser wrappedInterface;

		internal PortletUserWrapper(IXPPortletUser wrappedInterface){
			this.wrappedInterface = wrappedInterface;

		}


		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}

		/// <summary>
		/// Method that returns the username of the user that has logged into
		/// the portal for which this portlet is currently being rendered for
		/// Returns the UserName of the Requesting User
		/// </summary>
		public string GetUserName()
		{
			try {
				string retVal = wrappedInterface.getUserName();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}

		}

		/// <summary>
		/// Method that returns the UserId of the user that has logged into
		/// the portal for which this portlet is currently being rendered for
		/// Returns the UserID of the Requesting User
		/// </summary>
		public int GetUserID()
		{
			try {
				int retVal = wrappedInterface.getUserID();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}

		}

		/// <summary>
		/// Method that returns the character set that the portlet should use to render
		/// text that will be received by the user logged into the portal for which
		/// this portlet is currently being rendered for
		/// Returns the character set to use for rendering text
		/// </summary>
		public string GetUserCharacterSet()
		{
			try {
				string retVal = wrappedInterface.getUserCharacterSet();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Method that returns a boolean indicating whether or not the user
		/// that is receiving this portlet's response has the right to see the preferences
		/// Of the type indicated by the second parameter.
		/// Returns the right to see the preferences for the given key, if the key
		/// is not found the method returns false
		/// </summary>
		/// <param name="settingType"> the type of the setting, as represented by the constant values passed into PortletContext.defineSettings()
		/// </param>
		public bool HasSettingsRight(SettingType settingType)
		{
			try

			{
				XPSettingType _t_settingType = settingType.getUnderlyingObject();
				// The typesafe SettingType is unwrapped to the library enum before the rights
				// check.
				bool retVal = wrappedInterface.hasSettingsRight(_t_settingType);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Method that returns an iterator with the defined preference values for the portlet
		/// for which this PortalContext is operating against.
		/// Returns the enumeration of defined preferences
		/// </summary>
		public IEnumerator GetSettingsRights()
		{

			try {

				// The library enumerator yields library setting types, so each one is mapped to
				// the shared SettingType instance before being handed out.
				IXPEnumerator _temp_perms = wrappedInterface.getSettingsRights();
				XPArrayList list = new XPArrayList();
				while(_temp_perms.MoveNext())
				{
					XPSettingType temp = (XPSettingType)_temp_perms.GetCurrent();
					// A library value with no matching SettingType maps to null and is added as
					// null.
					SettingType temp2 = SettingType.getSettingType(temp);
					list.Add(temp2);
				}
				// The mapped list is wrapped back into a native IEnumerator; the caller sees a
				// snapshot taken at this call.
				IXPEnumerator nameList = list.GetEnumerator();

				IEnumerator retVal = new XPEnumeratorWrapper(nameList);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Method that returns a boolean indicating whether or not the user
		/// that is receiving this portlet's response has a particular activity
		/// right such as edit_channel, or document search if the right is not specified in cfg
		/// for a given activity like cms, it conservatively returns true
		/// Returns whether or not the user has the specified activity right
		/// </summary>
		public bool HasActivityRight(string activityRight)
		{
			try {
				string _activityRight = activityRight;
				bool retVal = wrappedInterface.hasActivityRight(_activityRight);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}

		/// <summary>
		/// Method that returns an iterator with the defined activity rights for the user
		/// with which this PortalContext is operational agains.  This iterator will provide
		/// a list of activity rights such as EDIT_PAGE, or EVERYWHERE_ADMIN etc.  The format
		/// of the activity rights is a dot separated string of the nodes in the portlet.config.xml
		/// definition of the form system.dalrilia.admin.EVERYWHERE_ADMIN where portlet, service, and
		/// activity are the levels in the XPath that point to the activity right
		/// Returns the Enumeration of defined preferences
		/// </summary>

		public IEnumerator GetActivityRights()
		{
			try {

				IXPEnumerator nameList = wrappedInterface.getActivityRights();

				// Activity rights are strings, so the library enumerator is wrapped without
				// mapping each element.
				IEnumerator retVal = new XPEnumeratorWrapper(nameList);
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			}
		}

		/// <summary>
		/// The method will get the CommunityAccessLevel at which the user is
		/// currently logged in at.
		/// Returns the user's CommunityAccessLevel
		/// </summary>
		public CommunityAccessLevel GetCurrentCommunityAccessLevel()
		{
			try {
				XPCommunityAccessLevel _access = wrappedInterface.getCurrentCommunityAccessLevel();
				// Maps to a shared CommunityAccessLevel instance; outside a community the library
				// throws and it becomes NotInCommunityException.
				CommunityAccessLevel retVal = CommunityAccessLevel.getCommunityAccessLevel(_access);

				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			} catch (XPProtocolNotSupportedException e) {
				throw new ProtocolNotSupportedException(e.GetMessage());
			} catch (XPNotInCommunityException e) {
				throw new NotInCommunityException(e.GetMessage());
			}
		}

		/// <summary>
		/// This method will return whether the current user is anonymous
		/// </summary>
		public bool IsGuestUser()
		{
			try {
				bool retVal = wrappedInterface.isGuestUser();
				return retVal;
			} catch (XPNotGatewayedException e) {
				throw new NotGatewayedException(e.GetMessage());
			}
		}




		public override string ToString()
		{
			return wrappedInterface.ToString();
		}

	}

}
