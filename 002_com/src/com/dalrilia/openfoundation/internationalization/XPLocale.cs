using System;
using System.Globalization;

namespace com.dalrilia.openfoundation.internationalization
{
	/// <summary> A locale over CultureInfo. A language/country pair .NET does not know falls back
	/// to the language alone, then to the invariant culture.</summary>
	public class XPLocale
	{
		private CultureInfo m_culture;

		/// <summary> name as "en-us".</summary>
		public XPLocale(String name)
		{
			m_culture = Find(name, null);
		}

		public XPLocale(String language, String country)
		{
			m_culture = Find(language + "-" + country, language);
		}

		private XPLocale(CultureInfo culture)
		{
			m_culture = culture;
		}

		private static CultureInfo Find(String name, String language)
		{
			try
			{
				return new CultureInfo(name);
			}
			catch (ArgumentException)
			{
				return language != null ? Find(language, null) : CultureInfo.InvariantCulture;
			}
		}

		public static XPLocale GetDefault()
		{
			return new XPLocale(CultureInfo.CurrentCulture);
		}

		public virtual CultureInfo GetUnderlyingObject()
		{
			return m_culture;
		}

		/// <summary> The culture name, e.g. "en-US".</summary>
		public virtual String GetShortName()
		{
			return m_culture.Name;
		}
	}
}
