/*
 * Read-only view of a blog: author, containing project, creation date, ID and name.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.blog
{
	public interface IXPBlog
	{
		String getAuthor();
		IXPProject getContainingProject();
		XPDateTime getCreatedDate();
		int getID();
		String getName();
	}
}
