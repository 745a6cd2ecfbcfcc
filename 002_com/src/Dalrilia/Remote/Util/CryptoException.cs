using System;

namespace Dalrilia.Remote.Util
{
	/// <summary> Encapsulates all exceptions thrown in this package.</summary>
	public class CryptoException:System.ApplicationException
	{
		/// <summary>
		/// A null message makes the base class supply its default text; the cause stays reachable
		/// through InnerException.
		/// </summary>
		public CryptoException(System.Exception cause):base(null, cause)
		{
		}
	}
}
