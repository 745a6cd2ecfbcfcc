/*
 * Wraps another exception as an XPException; only the wrapping constructor exists.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPServiceException:XPException
	{

		public XPServiceException(System.Exception e):base(e)
		{

		}
	}
}
