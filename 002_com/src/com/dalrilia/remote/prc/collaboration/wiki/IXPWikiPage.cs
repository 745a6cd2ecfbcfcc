using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.wiki
{
	/// <summary> Provides property accessors for a WikiPage. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="store"/> is called.
	/// <p/>
	/// You should never cache objects implementing this interface. Instead, obtain a new instance
	/// every time you need one - IXPWikiManager performs its own caching of objects internally.
	/// </summary>
	public interface IXPWikiPage : IXPPersistent
	{
		/// <summary>Get the author</summary>
		System.String getAuthor();
		
		/// <summary>Get the body of the wiki page</summary>
		System.String getContent();
		
		/// <summary>Sets the body of the wiki page</summary>
		void  setContent(System.String content);
		
		/// <summary>Get the created date</summary>
		XPDateTime getCreatedDate();
		
		/// <summary>Get the last modified date</summary>
		XPDateTime getLastModified();
		
		/// <summary>Get the user who modified the page last</summary>
		System.String getLastModifiedBy();
		
		/// <summary>Get the unique ID of the wiki page</summary>
		int getID();
		
		/// <summary>Get the current revision number of the wiki page. Used to mark versions of wiki pages w/ changes.</summary>
		int getRevision();
		
		/// <summary>Get the number of views this wiki page has got.</summary>
		int getNumberViews();
		
		/// <summary>Get the wiki page name</summary>
		System.String getDisplayName();
		
		/// <summary>Sets the wiki page name</summary>
		void  setDisplayName(System.String displayName);
		
		/// <summary> Writes the wiki page to the database</summary>
		void  store();
		
		/// <summary> Get the containing project</summary>
		IXPProject getContainingProject();
		
		/// <summary> Get the containing object references</summary>
		IXPObjectReference[] getObjectReferences();
	}
}
