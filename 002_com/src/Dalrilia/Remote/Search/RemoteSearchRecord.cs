/*
 * Mutable ISearchRecord for one search hit, holding a title, description, document URL and image
 * URL as plain get/set properties.
 */
using System;

namespace Dalrilia.Remote.Search
{
	
	// ================ RemoteSearchRecord ================
	public class RemoteSearchRecord : ISearchRecord
	{
		/// <summary>
		/// Has no initializer, so the title is null until it is set, while the other three fields
		/// start as empty strings.
		/// </summary>
		private System.String m_title;
		private System.String m_description = "";
		private System.String m_openDocumentURL = "";
		private System.String m_imageURL = "";
		
		public RemoteSearchRecord()
		{
		}
		
		public System.String Title
		{
			get { return m_title; }
			set { m_title = value; }
		}
		
		public System.String Description
		{
			get { return m_description; }
			set { m_description = value; }
		}
		
		public System.String OpenDocumentURL
		{
			get { return m_openDocumentURL; }
			set { m_openDocumentURL = value; }
		}
		
		public System.String ImageURL
		{
			get { return m_imageURL; }
			set { m_imageURL = value; }
		}
	}
}
