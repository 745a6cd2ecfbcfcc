namespace com.dalrilia.openfoundationextension
{
    using System;
    using System.Threading;
    using System.Web;
    
    /// <summary> This utility class is used to synchronize the environment
    /// to the request currently being processed.  It is almost identical
    /// to a ThreadLocal in Java.  Once set on a particular thread, the value
    /// will always be returned when Get() is called.
    ///
    /// </summary>
    public class XPThreadLocal
    {
        /// <summary>
        /// Holds a separate value for each thread that uses this object.
        /// </summary>
        private readonly ThreadLocal<Object> var = new ThreadLocal<Object>();

        public XPThreadLocal()
        {
        }

        // Sets the current context.
        public void Set(Object o)
        {
            var.Value = o;
        }

        // Gets the current context. Implements the get method of the
        // ThreadLocal class.
        public Object Get()
        {
            return var.Value;
        }
    }
}
