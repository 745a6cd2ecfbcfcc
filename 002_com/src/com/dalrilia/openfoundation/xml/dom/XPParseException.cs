using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.xml.dom
{
	/// <summary> Thrown by XPBuilder for text that is not well-formed or not valid.</summary>
	public class XPParseException : XPException
	{
		public XPParseException(Exception e) : base(e) {}
	}
}
