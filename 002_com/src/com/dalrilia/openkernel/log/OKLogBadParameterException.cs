/*
 * An XPException with no constructors or members of its own.
 */
using System;

namespace com.dalrilia.openkernel.log
{
	public class OKLogBadParameterException : com.dalrilia.openfoundation.util.XPException
	{
	}
}
