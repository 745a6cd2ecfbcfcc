using System;
using System.Collections;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Wraps an IXPEnumerator up inside a standard IEnumerator.</summary>
    public class XPEnumeratorWrapper : IEnumerator
    {
        private IXPEnumerator wrappedInterface;

        /// <summary> Create a new wrapper setting the wrapped object
        /// equal to the instance passed in.
        ///
        /// </summary>
        /// <param name="wrappedInterface">object to wrap
        /// </param>
        public XPEnumeratorWrapper(IXPEnumerator wrappedInterface)
        {
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary> Current item in the collection</summary>
        public Object Current
        {
            // Whatever the wrapped enumerator returns before the first MoveNext or after the end
            // is passed through unchecked.
            get
            { return wrappedInterface.GetCurrent(); }
        }

        /// <summary> Move to the next item in the collection.
        ///
        /// </summary>
        /// <returns>  whether another occurs
        /// </returns>
        public bool MoveNext()
        {
            return wrappedInterface.MoveNext();
        }

        /// <summary> Reset the enumeration.  Always throws
        /// an InvalidOperationException.
        ///
        /// </summary>
        public void Reset()
        {
            // IXPEnumerator has no reset, so a wrapper can be enumerated only once.
            throw new InvalidOperationException("This enumerator cannot be reset.");
        }
    }
}
