using System;


namespace com.dalrilia.openfoundation.extension
{
    /// <summary> Wraps .NET 1.0 functionality to encode binary to BASE64.  Developed as
    /// part of the effort to port the EDK to .NET.
    ///
    /// </summary>
    /// <seealso cref="Base64Decoder">
    /// </seealso>
    public class Base64Encoder
    {
        /// <summary> Default constructor.</summary>
        public Base64Encoder()
        {
        }

        /// <summary> Encodes a byte array to a Base-64 string.
        /// Same call as on JDK.
        ///
        /// </summary>
        /// <param name="input">binary data byte array
        /// </param>
        /// <returns>  encoded string (base-64)
        /// </returns>
        public String encode(byte[] input)
        {
            return Convert.ToBase64String(input);
        }

        /// <summary>
        /// Each sbyte is reinterpreted bit for bit, so -1 becomes 255 and the encoding matches a
        /// byte array with the same bits.
        /// </summary>
        public String encode(sbyte[] input)
        {
            byte[] bytes = new byte[input.Length];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)input[i];
            return encode(bytes);
        }
    }
}
