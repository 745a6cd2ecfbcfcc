using System;

using com.dalrilia.openfoundation.internationalization;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Wrapper for the .NET System.Double class.
    /// <br>Developed as part of the effort to port the EDK to .NET.
    ///
    /// </summary>
    public class XPDouble
    {
        /// <summary> Internal double.
        ///
        /// </summary>
        /// <returns>  double value parsed for as instance
        /// </returns>
        public System.Double DoubleValue()
        {
            return this.value;
        }

        private double value;

        /// <summary> Constructor with double value.</summary>
        /// <param name="val">instance double value
        /// </param>
        public XPDouble(double val)
        {
            this.value = val;
        }

        /// <summary> Compares another XPDouble.
        ///
        /// </summary>
        /// <returns> -1 for less than, 0, for equal and 1 for greater then
        /// </returns>
        public int CompareTo(XPDouble otherDouble)
        {
            // Throws NullReferenceException when otherDouble is null.
            return CompareTo(otherDouble.DoubleValue());
        }

        /// <summary> Compares the values of another double value and this instance.
        ///
        /// </summary>
        /// <returns> -1 for less than, 0, for equal and 1 for greater then
        /// </returns>
        public int CompareTo(double otherDouble)
        {
            if (DoubleValue() > otherDouble)
            {
                return 1;
            }
            else if (DoubleValue() < otherDouble)
            {
                return - 1;
            }
            return 0;
        }

        /// <summary> Parsed value for the string.
        /// Uses the default locale.
        ///
        /// </summary>
        /// <returns>  value of the string
        /// </returns>
        public static double ParseDouble(System.String val)
        {
            // Uses the current thread culture, so "1,5" and "1.5" parse differently from one
            // server locale to another.
            return System.Double.Parse(val);
        }

        /// <summary> Parsed value for the string using the locale.
        ///
        /// </summary>
        /// <returns>  value of the string
        /// </returns>
        public static double ParseDouble(System.String val, XPLocale locale)
        {
            // Only the number format of the locale is used; a null locale throws.
            return System.Double.Parse(val, locale.GetUnderlyingObject().NumberFormat);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        /// <summary>
        /// Uses ==, so a NaN value never equals itself, although NaN values share one hash code.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool ret = false;
            if (obj is XPDouble)
                ret = ((XPDouble) obj).value == value;
            return ret;
        }
    }
}
