/*
 * Exception raised when a query filter is built with an operator it does not allow; its four
 * constructors pass their arguments straight to XPException.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPInvalidQueryFilterException:XPException
	{
		public XPInvalidQueryFilterException():base()
		{

		}
		public XPInvalidQueryFilterException(System.String message):base(message)
		{

		}
		public XPInvalidQueryFilterException(System.String message, System.Exception e):base(message, e)
		{

		}
		public XPInvalidQueryFilterException(System.Exception e):base(e)
		{

		}
	}
}
