using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.openfoundation.util;

namespace Dalrilia.Remote.PRC.Search
{
    /// <summary>
    /// Represents a field, or a property, available to the search service. <br/>
    /// A <c>Field</c> is typically something that the content provider associates
    /// with the items to be searched. A common use would be for the content provider
    /// to store the URL of an item as the value of a <c>field</c> with a name such as
    /// <i>url</i>. The search service can then be asked to provide that
    /// URL with the results. <br/>
    /// <br/>
    /// <c>Field</c> is an abstract intermediate class.
    /// <c>DalriliaField</c> is the actual class used to represent
    /// those that are created by the search service. <br/>
    /// <br/>
    /// </summary>

    public abstract class Field
    {
        /// <summary>
        /// Every field wraps one underlying field, and equality and hashing both defer to it.
        /// </summary>
        private XPField xpField;
        protected Field(XPField xpField)
        {
            this.xpField = xpField;
        }
        internal XPField getUnderlyingObject()
        {
            return xpField;
        }

        /// <summary>
        /// Returns <c>true</c> if the given object is a <c>Field</c>
        /// wrapping an equal underlying field.
        /// </summary>
        ///<param name="obj">Another object to which to compare this object's equality</param>
        public override Boolean Equals(Object obj)
        {
            // The 'is' test also rejects null, so Equals(null) returns false.
            if (!(obj is Field))
                return false;

            Field field = (Field)obj;

            // Two wrappers that share an underlying field compare equal even if they are different
            // instances or subclasses.
            return xpField.Equals(field.getUnderlyingObject());
        }

        public override Int32 GetHashCode()
        {
            return xpField.GetHashCode();
        }

        private Boolean IsSearchable()
        {
            return xpField.isSearchable();
        }

        /// <summary>
        /// Returns <c>true</c> if this field is enabled for retrieval in search results.
        /// </summary>
        public Boolean IsRetrievable()
        {
            return xpField.isRetrievable();
        }

        /// <summary>
        /// Returns the name of the field from the search service's point of view.
        /// </summary>
        public String GetActualName()
        {
            return xpField.getActualName();
        }

        /// <summary>
        /// Builds the public wrapper that matches the runtime type of an underlying field, as used
        /// when reading fields back from results.
        /// </summary>
        internal static Field GetNativeField(XPField xpField)
        {
            Field result;
            // The exact type is compared rather than using 'is', so a subclass of either field
            // type falls through to the exception.
            if (xpField.GetType() == typeof(XPPortalField))
            {
                XPPortalField xpPortalField = (XPPortalField)xpField;
                result = new PortalField(xpPortalField);
            }
            else if (xpField.GetType() == typeof(XPDalriliaField))
            {
                XPDalriliaField xpDalriliaField = (XPDalriliaField)xpField;
                result = new DalriliaField(xpDalriliaField);
            }
            else
            {
                throw new Exception("Unknown field type: " + xpField.GetType() + ".");
            }
            return result;
        }
    }
}
