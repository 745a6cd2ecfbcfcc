using System;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> This is a XPFloat class that encapsulates a
    /// float primitive type.
    ///
    /// </summary>
    public class XPFloat
    {
        /// <summary> Float primtive value contained in this object.</summary>
        private float value;

        /// <summary> Construct a XPFloat object that represents the float value
        /// specified by the <code>val</code> argument.
        ///
        /// </summary>
        /// <param name="val">float value to be used to construct this XPFloat object.
        /// </param>
        public XPFloat(float val)
        {
            value = val;
        }

        /// <summary> Get the float value of this XPFloat number.</summary>
        /// <returns> float value of this XPFloat number.
        /// </returns>
        public float FloatValue()
        {
            return value;
        }

        /// <summary> Compares two XPFloat objects numerically.
        ///
        /// </summary>
        /// <param name="otherFloat">other instance you want to compare to this one.
        /// </param>
        /// <returns>  returns 1 if this XPFloat object is bigger, 0 if
        /// both are equal, or -1 if the passed <code>otherFloat</code>
        /// is bigger. </returns>
        public int CompareTo(XPFloat otherFloat)
        {
            // Throws NullReferenceException when otherFloat is null.
            return CompareTo(otherFloat.FloatValue());
        }

        /// <summary> Compares this XPFloat object to the specified float object.
        /// Actually it does following:
        /// If this XPFloat numerically equals to another XPFloat then
        /// returns 0. If this XPFloat is numerically less than the passed
        /// XPFloat's float value then it returns -1. If this XPFloat is
        /// numerically greater than passedXPFloat's value then it returns 1.
        ///
        /// </summary>
        /// <param name="otherFloat">passed other instance
        /// </param>
        /// <returns> 1 if this XPFloat object is bigger , 0 if
        /// both are equal, or -1 if the passed otherFloat
        /// is bigger.
        /// </returns>
        public int CompareTo(float otherFloat)
        {
            if (FloatValue() > otherFloat)
            {
                return 1;
            }
            else if (FloatValue() < otherFloat)
            {
                return - 1;
            }
            return 0;
        }

        /// <summary> Parse string to get the float value.
        ///
        /// </summary>
        /// <param name="value">Value to be parsed.
        /// </param>
        /// <returns>  primitive float after parsing the value. </returns>
        public static float ParseFloat(System.String value)
        {
            // Uses the current thread culture for the decimal separator.
            return System.Single.Parse(value);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        /// <summary>
        /// Uses ==, so NaN never equals itself and 0.0 equals -0.0.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool ret = false;
            if (obj is XPFloat)
                ret = ((XPFloat) obj).value == value;
            return ret;
        }
    }
}
