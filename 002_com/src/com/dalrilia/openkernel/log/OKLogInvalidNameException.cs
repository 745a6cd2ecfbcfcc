/*
 * Thrown by Reconfigure for a null, blank or file-name-invalid application name.
 */
using System;

namespace com.dalrilia.openkernel.log
{
	public class OKLogInvalidNameException : com.dalrilia.openfoundation.util.XPException
	{
		public OKLogInvalidNameException(String message) : base(message) {}
	}
}
