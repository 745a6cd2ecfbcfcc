/*
 * Holds one search request: the query text, three name/value arrays, paging numbers and a result
 * object made ready for the implementation. The arrays are stored as the references passed in.
 * GetXPSearchResult returns the same result object on every call.
 */
using System;

using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.search.xp
{
	public class XPSearchQuery:IXPSearchQuery
	{
		private String m_SearchString;
		private XPNamedValue[] m_UserPrefs;
		private XPNamedValue[] m_UserInfo;
		private XPNamedValue[] m_SearchInfo;
		private int m_NumberToSkip;
		private int m_MaxReturn;
		private IXPSearchResult m_xpResult;
		public XPSearchQuery(
			String SearchString,
			XPNamedValue[] UserPrefs,
			XPNamedValue[] UserInfo,
			XPNamedValue[] SearchInfo,
			int NumberToSkip,
			int MaxReturn)
		{
			m_SearchString = SearchString;
			m_UserPrefs = UserPrefs;
			m_UserInfo = UserInfo;
			m_SearchInfo = SearchInfo;
			m_NumberToSkip = NumberToSkip;
			m_MaxReturn = MaxReturn;
			// Seeds the result with the paging offset. For example, NumberToSkip 20 yields a
			// result whose GetNumberSkipped is 20 before any search runs.
			m_xpResult = new XPSearchResult ();
			m_xpResult.SetNumberSkipped (m_NumberToSkip);
		}
		public virtual IXPSearchResult GetXPSearchResult()
		{
			return m_xpResult;
		}
		public virtual String GetSearchString()
		{
			return m_SearchString;
		}
		public virtual XPNamedValue[] GetUserPrefs()
		{
			return m_UserPrefs;
		}
		public virtual XPNamedValue[] GetUserInfo()
		{
			return m_UserInfo;
		}
		public virtual XPNamedValue[] GetSearchInfo()
		{
			return m_SearchInfo;
		}
		public virtual int GetNumberToSkip()
		{
			return m_NumberToSkip;
		}
		public virtual int GetMaxReturn()
		{
			return m_MaxReturn;
		}
		/// <summary>
		/// Produces text such as "&lt;(ISearchQuery) SearchString=foo NumberToSkip=0 MaxReturn=10
		/// UserPrefs=(0) [ ] UserInfo=(null) SearchInfo=...&gt;", which BasicSearch writes in
		/// verbose logs.
		/// </summary>
		public override String ToString()
		{
			XPStringBuilder buf = new XPStringBuilder ("<(ISearchQuery)");
			buf.Append (" SearchString=");
			buf.Append (m_SearchString);
			buf.Append (" NumberToSkip=");
			buf.Append (m_NumberToSkip);
			buf.Append (" MaxReturn=");
			buf.Append (m_MaxReturn);
			appendNamedValues (buf, "UserPrefs", m_UserPrefs);
			appendNamedValues (buf, "UserInfo", m_UserInfo);
			appendNamedValues (buf, "SearchInfo", m_SearchInfo);
			buf.Append (">");
			return buf.ToString ();
		}
		/// <summary>
		/// A null array prints "(null)". Otherwise the count is printed, followed by each entry and
		/// a space. For example, two entries give " UserPrefs=(2) [ a b ]", and a null entry prints
		/// "null".
		/// </summary>
		private void appendNamedValues(XPStringBuilder buf, String fieldName, XPNamedValue[] namedValues)
		{
			buf.Append (" ");
			buf.Append (fieldName);
			buf.Append ("=");
			if (namedValues == null)
			{
				buf.Append ("(null)");
			}
			else
			{
				buf.Append ("(");
				buf.Append (namedValues.Length);
				buf.Append (") [ ");
				for (int i = 0; i < namedValues.Length; i++)
				{
					buf.Append ((namedValues [i] == null ? "null" : namedValues [i].ToString ()));
					buf.Append (' ');
				}
				buf.Append ("]");
			}
		}
	}
}
