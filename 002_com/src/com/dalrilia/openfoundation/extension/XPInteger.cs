using System;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> This is a wrapper class for native int in .NET.
    ///
    /// </summary>
    public sealed class XPInteger
    {
        /// <summary>
        /// Holds the value given to the constructor; no shown member changes it.
        /// </summary>
        private System.Int32 value;

        /// <summary> Constructs an <code>XPInteger</code> object that
        /// represents the specified int value.
        ///
        /// </summary>
        /// <param name="val">int value to back this object.
        /// </param>
        public XPInteger(int val)
        {
            value = val;
        }

        /// <summary> Get the int value of this XPInteger object.
        ///
        /// </summary>
        /// <returns> int value of this object.
        /// </returns>
        public int IntValue()
        {
            return value;
        }

        /// <summary> Compares this XPInteger object numerically against another.
        ///
        /// </summary>
        /// <param name="otherInt">other XPInteger object.
        /// </param>
        /// <returns> -1 if this object is less than the passed otherInt
        /// 0 if both values are equal
        /// 1 if thsi XPInteger object is
        /// numerically greater than the passed one.
        /// </returns>
        public int CompareTo(XPInteger otherInt)
        {
            return CompareTo(otherInt.IntValue());
        }

        /// <summary> Compares internal int value against another.
        ///
        /// </summary>
        /// <param name="otherInt">passed int value
        /// </param>
        /// <returns> -1, 0 or 1 as XPInteger value is smaller,
        /// equal or greater than the passed otherInt.
        /// </returns>
        public int CompareTo(int otherInt)
        {
            if (IntValue() > otherInt)
            {
                return 1;
            }
            else if (IntValue() < otherInt)
            {
                return - 1;
            }
            return 0;
        }

        /// <summary> Converts int value to hex string.
        ///
        /// </summary>
        /// <param name="value">
        /// </param>
        /// <returns> retval
        /// </returns>
        public static System.String ToHexString(int value)
        {
            // A negative value gives its two's complement form, so -1 becomes "ffffffff".
            return Convert.ToString(value, 16);
        }

        /// <summary> Gets the int value of the string in the given base.
        ///
        /// </summary>
        /// <returns> retval.
        /// </returns>
        public static System.Int32 ParseInt(System.String value, int fromBase)
        {
            // Convert accepts only bases 2, 8, 10 and 16; any other base throws ArgumentException.
            return Convert.ToInt32(value, fromBase);
        }


        /// <summary> Returns the hash code value for XPInteger instance.
        ///
        /// </summary>
        /// <returns> the hash code value for this XPInteger.
        /// </returns>
        public override int GetHashCode()
        {
            // The value itself is the hash, so equal values always share one hash code.
            return value;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj is XPInteger)
            {
                bool ret;
                ret = ((XPInteger) obj).value == value;
                return ret;
            }
            return false;
        }

        public override System.String ToString()
        {
            return value.ToString();
        }
    }
}
