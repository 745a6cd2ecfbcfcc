/*
 * Holds a user's numeric ID, culture and login token. RemoteSearch.BasicSearch builds it from the
 * XP user after unwrapping the XP locale to a CultureInfo. No value can change after construction.
 */
namespace Dalrilia.Remote.Search
{
	// ============================ SearchUser ==============================
	public class SearchUser : ISearchUser
	{

		private int m_UserID;
		private System.Globalization.CultureInfo m_UserLocale;
		private string m_LoginToken;

		public SearchUser(int UserID,
						  System.Globalization.CultureInfo UserLocale,
						  string LoginToken)
		{

			m_UserID = UserID;
			m_UserLocale = UserLocale;
			m_LoginToken = LoginToken;
		}

		public int UserID
		{
			get { return m_UserID; }
		}

		public System.Globalization.CultureInfo GetUserLocale()
		{
			return m_UserLocale;
		}

		public string LoginToken
		{
			get { return m_LoginToken; }
		}

	} //end SearchUser
}
