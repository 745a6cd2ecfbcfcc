/*
 * A blog entry that sits inside a blog and a project, with title and content setters next to a
 * store method. It also exposes modification details, object references and annotations, and
 * addAnnotation takes only the content.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.blog
{
	public interface IXPBlogEntry
	{
		IXPProject getContainingProject();
		IXPBlog getContainingBlog();
		String getAuthor();
		String getContent();
		void setContent( String content );
		XPDateTime getCreatedDate();
		int getID();
		XPDateTime getLastModified();
		String getLastModifiedBy();
		String getTitle();
		void setTitle( String title );
		void store();
		IXPObjectReference[] getObjectReferences();
		void addAnnotation( String content );
		IXPAnnotation[] getAnnotations();

	}
}
