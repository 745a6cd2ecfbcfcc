/*
 * One entry in a document's version history: version number and display string, check-in date,
 * user, comments and size in bytes.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.document
{
	public interface IXPDocumentVersion
	{
		int getDocumentId();
		int getVersionNumber();
		String getVersionDisplayString();
		XPDateTime getCheckInDate();
		int getUserId();
		String getUserName();
		String getComments();
		long getNumberBytes();
	}
}
