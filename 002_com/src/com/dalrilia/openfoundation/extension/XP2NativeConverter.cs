using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using System;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Converts between native .NET types and XP EDK types.
    /// This is useful when, for example, returning values from the EDK.
    /// <p/>
    /// The overriding rule is simple: If it is anything less than a
    /// well-formed object, it must be an XP EDK type; otherwise it
    /// must be a native type and needs to be converted.
    /// For best results, you should ensure that objects being thrown
    /// around (and returned) from EDK methods are recursively translated to
    /// valid XP types wherever specified.
    /// <p/>
    /// For now, we only support the core classes as defined in this class.
    ///
    /// </summary>
    public sealed class XP2NativeConverter
    {

        /// <summary> DotNet generics provide a performance boost
        /// over boxing/unboxing, but we do not have the luxury of updating all
        /// the supporting classes just yet.
        ///
        /// </summary>
        /// <param name="input">generic java-y object
        /// </param>
        /// <returns>  native ready object
        /// </returns>
        public static Object Convert(Object input)
        {
            if (input == null)
                return null;
            else if (input is XPInteger)
                return ((XPInteger) input).IntValue();
            else if (input is XPDateTime)
                return ((XPDateTime) input).GetUnderlyingObject();
            else if (input is XPHashtable)
                return ((XPHashtable) input).GetUnderlyingObject();
            else if (input is XPFile)
                return ((XPFile) input).GetUnderlyingObject();
            else if (input is XPInputStream)
                return ((XPInputStream) input).GetUnderlyingObject();
            return input;
        }
    }
}
