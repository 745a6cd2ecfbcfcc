using System;
using CSPCoder = com.dalrilia.remote.util.xp.HttpHeaderCoder;

namespace Dalrilia.Remote.Util
{
	/// <summary>
	/// This CSP Encoder/Decoder converts between unencoded and encoded strings according to the
	/// HTTP header encoding convention.  It is especially relevant in HTTP headers being delivered from
	/// a Java client to a .Net Framework server, due to the data conversion problems that would otherwise
	/// occur between the client and server.  All of the encoding methods are static.
	/// </summary>
	public sealed class CSPCodec
	{
		/// <summary>
		/// Private constructor: this type only forwards to static members of HttpHeaderCoder and is
		/// never instantiated.
		/// </summary>
		private CSPCodec() {}

		public static String Encode(String input)
		{
			return CSPCoder.HeaderEncode(input);
		}

		public static String Encode(Char input)
		{
			return CSPCoder.EncodeChar(input);
		}

		public static String Decode(String input)
		{
			// Null input comes back as null here; the Encode overload taking a string has no null
			// check and reads its length first.
			return CSPCoder.HeaderDecode(input);
		}

	}	// end of CSPCodec
}	// end of namespace Dalrilia.Remote.Util
