using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Base exception of the foundation library; carries an optional inner exception.</summary>
	public class XPException : System.Exception
	{
		public XPException() : base() {}
		public XPException(String message) : base(message) {}
		public XPException(Exception e) : base(e == null ? null : e.Message, e) {}
		public XPException(String message, Exception e) : base(message, e) {}

		/// <summary> Gives back e itself when it already is an XPException (so catch blocks for its
		/// subclass still match), otherwise e wrapped in a new XPException.</summary>
		public static XPException GetInstance(Exception e)
		{
			XPException xpe = e as XPException;
			return xpe != null ? xpe : new XPException(e);
		}

		public static XPException GetInstance(String message, Exception e)
		{
			XPException xpe = e as XPException;
			return xpe != null ? xpe : new XPException(message, e);
		}

		/// <summary> The exception's type, message, inner exceptions and stack trace as one text.</summary>
		public static String ExceptionToString(Exception e) { return e == null ? "null" : e.ToString(); }

		public virtual String GetMessage() { return Message; }
		public virtual Exception GetInnerException() { return InnerException; }
	}
}
