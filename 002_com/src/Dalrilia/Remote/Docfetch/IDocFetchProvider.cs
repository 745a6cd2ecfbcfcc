/*
 * Declares the provider contract DocFetch drives: Initialize, then AttachToDocument with per-user
 * settings and info, then Shutdown.
 */
using System;
using Dalrilia.Remote.Util;
using Dalrilia.Remote.Crawler;

namespace Dalrilia.Remote.Docfetch
{
	/// <summary>
	/// Summary description for IDocFetchProvider.
	/// </summary>
	public interface IDocFetchProvider
	{
		void Initialize(DataSourceInfo dsInfo);
		IDocFetch AttachToDocument(String sDocumentLocation, String Locale, String Signature,
			DocumentFormat fFormat, UserPrefs userPrefs, UserInfo userInfo);
		void Shutdown();
	}
}
