using System;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> This is a wrapper class for native long in .NET.
    ///
    /// </summary>
    public sealed class XPLong
    {
        private System.Int64 value;

        /// <summary> Constructs an <code>XPLong</code> object that
        /// represents the specified long value.
        ///
        /// </summary>
        /// <param name="val">long value to back this object.
        /// </param>
        public XPLong(long val)
        {
            value = val;
        }

        /// <summary> Get the long value of this XPLong object.
        ///
        /// </summary>
        /// <returns> long value of this object.
        /// </returns>
        public long LongValue()
        {
            return value;
        }

        /// <summary> Compares this XPLong object numerically against another.
        ///
        /// </summary>
        /// <param name="otherLong">other XPLong object.
        /// </param>
        /// <returns> -1 if this object is less than the passed otherLong
        /// 0 if both values are equal
        /// 1 if thsi XPLong object is
        /// numerically greater than the passed one.
        /// </returns>
        public System.Int64 CompareTo(XPLong otherLong)
        {
            return CompareTo(otherLong.LongValue());
        }

        /// <summary> Compares internal long value against another.
        ///
        /// </summary>
        /// <param name="otherLong">passed long value
        /// </param>
        /// <returns> -1, 0 or 1 as XPLong value is smaller,
        /// equal or greater than the passed otherLong.
        /// </returns>
        public int CompareTo(long otherLong)
        {
            if (LongValue() > otherLong)
            {
                return 1;
            }
            else if (LongValue() < otherLong)
            {
                return - 1;
            }
            return 0;
        }

        /// <summary> Converts long value to hex string.
        ///
        /// </summary>
        /// <param name="value">
        /// </param>
        /// <returns> retval
        /// </returns>
        public static System.String ToHexString(long value)
        {
            // A negative value gives its 64-bit two's complement form in lower-case hex.
            return Convert.ToString(value, 16);
        }

        /// <summary> Gets the long value of the string in the given base.
        ///
        /// </summary>
        /// <returns> retval.
        /// </returns>
        public static long ParseLong(System.String value, int fromBase)
        {
            // Only bases 2, 8, 10 and 16 are accepted; any other base throws.
            return Convert.ToInt64(value, fromBase);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (obj is XPLong)
            {
                bool ret;
                ret = ((XPLong) obj).value == value;
                return ret;
            }
            return false;
        }

        public override System.String ToString()
        {
            return ToString(value);
        }

        public static System.String ToString(long value)
        {
            return (value.ToString());
        }
    }
}
