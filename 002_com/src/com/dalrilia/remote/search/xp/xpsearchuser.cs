/*
 * Immutable identity of the user a search runs for: a numeric ID, a locale and a login token.
 */
using System;

using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.internationalization;
namespace com.dalrilia.remote.search.xp
{
	public class XPSearchUser:IXPSearchUser
	{
		private int m_UserID;
		XPLocale m_UserLocale;
		String m_LoginToken;

		public XPSearchUser(int UserID, XPLocale UserLocale, String LoginToken)
		{
			m_UserID = UserID;
			m_UserLocale = UserLocale;
			m_LoginToken = LoginToken;
		}
		public virtual int GetUserID()
		{
			return m_UserID;
		}
		public virtual XPLocale GetUserLocale()
		{
			return m_UserLocale;
		}
		public virtual String GetLoginToken()
		{
			return m_LoginToken;
		}
		public override String ToString()
		{
			XPStringBuilder buf = new XPStringBuilder ("<(ISearchUser) UserID=");
			buf.Append (GetUserID ());
			buf.Append (" UserLocale=");
			// A null locale prints "null"; otherwise its short name is printed.
			buf.Append ((m_UserLocale == null ? "null" : m_UserLocale.GetShortName ()));
			buf.Append (" LoginToken");
			// The token text itself is never written. A null token prints "LoginToken=null", and
			// any other token prints "LoginToken present,hash=" followed by its string hash code.
			buf.Append ((m_LoginToken == null ? "=null" : " present,hash=" + m_LoginToken.GetHashCode ()));
			buf.Append (">");
			return buf.ToString ();
		}
	}
}
