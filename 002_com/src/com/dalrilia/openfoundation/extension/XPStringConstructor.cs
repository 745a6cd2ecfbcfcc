using System;
using System.Text;

namespace com.dalrilia.openfoundation.@extension
{
	/// <summary> Wraps the native dotnet functionality to convert byte arrays with
	/// particular encoding into strings.
	/// <br>Developed as part of the effort to port the EDK to .NET.
	/// 
	/// </summary>
	public class XPStringConstructor
	{
		private XPStringConstructor()
		{
		}
		
		/// <summary>utilities
		/// </summary>
		public static System.String ConstructString(sbyte[] stringBytes, System.String encoding)
		{
			// Each sbyte is reinterpreted bit for bit, so -1 becomes 255 before decoding.
			byte[] bytes = new byte[stringBytes.Length];
			for (int i = 0; i < stringBytes.Length; i++)
				bytes[i] = (byte) stringBytes[i];
			return ConstructString(bytes, encoding);
		}
		
		public static System.String ConstructString(byte[] stringBytes, System.String encoding)
		{
			// An unknown encoding name throws ArgumentException; invalid bytes are replaced and do
			// not throw.
			Encoding encoder = System.Text.Encoding.GetEncoding(encoding);
			return encoder.GetString(stringBytes);
		}
		
		/// <summary> Returns the bytes of the string in the specified encoding.</summary>
		public static byte[] GetBytes(String input, String encoding)
		{
			// Characters the encoding cannot represent are replaced and do not throw.
			Encoding encoder = System.Text.Encoding.GetEncoding(encoding);
			byte[] data = encoder.GetBytes(input);
			return data;
		}
	}
}
