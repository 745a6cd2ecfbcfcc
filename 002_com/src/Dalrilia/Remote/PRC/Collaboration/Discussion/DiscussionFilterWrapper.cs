using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration.discussion;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion {
    /// <summary>
    /// Wrapper class for a IDiscussionFilter that wraps an IXPDiscussionFilter
    /// </summary>
    internal class DiscussionFilterWrapper : IDiscussionFilter, Query.IFilter {
        /// <summary>
        /// The wrapped IXPDiscussionFilter
        /// </summary>
        private IXPDiscussionFilter wrappedInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="wrappedInterface">The IXPDiscussionFilter instance to wrap</param>
        public DiscussionFilterWrapper(IXPDiscussionFilter wrappedInterface) {
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary>
        /// Returns the underlying object wrapped by this instance
        /// </summary>
        /// <returns>The wrapped object</returns>
        public object getUnderlyingObject() {
            return wrappedInterface;
        }

        /// <summary>
        /// The maximum number of results a query should return <seealso cref="IDiscussionFilter.MaximumResults"/>
        /// </summary>
        public int MaximumResults {
            get {
                int ret;
                int a = wrappedInterface.getMaximumResults();
                ret = a;
                return ret;
            }
            set {
                try {
                    int arg1 = value;
                    // A value the server rejects comes back as ArgumentException. The getter does
                    // no translation, so its server errors pass through unchanged.
                    wrappedInterface.setMaximumResults(arg1);
                } catch(XPIllegalArgumentException e) {
                    throw new ArgumentException(e.GetMessage());
                }
            }
        }


        /// <summary>
        /// Whether the objects should be returned with security settings or not <seealso cref="IDiscussionFilter.RestoreSecurity"/>
        /// </summary>
        public bool RestoreSecurity {
            get {
                bool ret;
                bool a = wrappedInterface.isRestoreSecurity();
                ret = a;
                return ret;
            }
            set {
                bool arg1 = value;
                // No exception translation here. The flag is passed straight to the server object.
                wrappedInterface.setRestoreSecurity(arg1);
            }
        }


        /// <summary>
        /// Returns the string representation of this object
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString(){
            return wrappedInterface.ToString();
        }
    }
}
