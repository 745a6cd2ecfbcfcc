using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.extension
{
    /// <summary> Wraps .NET 1.0 functionality to decode BASE64 to binary.
    /// <br>Developed as part of the effort to port the EDK to .NET.
    ///
    /// </summary>
    /// <seealso cref="Base64Encoder">
    /// </seealso>
    public class Base64Decoder
    {

        /// <summary> Default constructor.</summary>
        public Base64Decoder()
        {
        }

        /// <summary> Decodes Base-64 string to a byte array.
        /// Same call as on JDK.
        ///
        /// </summary>
        /// <param name="input">the base-64 string
        /// </param>
        /// <returns>  the decoded contents as byte array
        /// </returns>
        public byte[] decode(String input)
        {
            // Throws FormatException on malformed input and ArgumentNullException on null input;
            // nothing here catches either.
            byte[] dataArray = Convert.FromBase64String(input);
            return dataArray;
        }
    }
}
