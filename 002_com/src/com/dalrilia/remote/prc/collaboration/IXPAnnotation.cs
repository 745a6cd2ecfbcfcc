/*
 * Read-only view of an annotation: author, creation date, content and parent ID.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration
{
	public interface IXPAnnotation
	{
		String getAuthor();

		XPDateTime getCreatedDate();

		String getContent();

		int getParentID();
	}
}
