/*
 * Exposes a wrapped IXPTaskFilter through ITaskFilter and IFilter by forwarding each property get
 * and set to the wrapped filter. Enum properties convert by numeric value: setters cast to int and
 * call the XP type's parse, and getters cast the getNativeObject result back to the .NET enum.
 * QueryOrders converts element by element in both directions, building TaskQueryOrder objects with
 * CreateNativeQueryOrder when read and unwrapping each one with GetUnderlyingObject when written.
 * None of the getters translate exceptions, and the setters differ in which failures they rethrow
 * as .NET exceptions.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist {
    using System;
    using com.dalrilia.remote.prc.collaboration;
    using com.dalrilia.remote.prc.collaboration.tasklist;
    using Dalrilia.Remote.PRC.Collaboration.Query;
    using com.dalrilia.openfoundation.extension;
    using com.dalrilia.openfoundation.util;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Web.Services;


    /// See com.dalrilia.remote.prc.collaboration.tasklist::XPTaskFilter
    internal class TaskFilterWrapper : ITaskFilter, IFilter {
        /// Link to wrapped java object
        private com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter wrappedInterface;
        /// <summary>
        /// The reference is stored without a null check, so every property relies on it being set.
        /// </summary>
        public TaskFilterWrapper(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter wrappedInterface) {
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary>
        /// Returns the stored filter reference itself, so callers can pass the underlying filter
        /// back to the XP layer.
        /// </summary>
        public System.Object getUnderlyingObject() {     
            return wrappedInterface;
        }
    
        public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskAssignedToFilterTypes AssignedToType {
            get {
                com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType __returnValue;
                __returnValue = wrappedInterface.getAssignedToType();
                Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskAssignedToFilterTypes __wrappedReturnValue;
                __wrappedReturnValue = ((Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskAssignedToFilterTypes)__returnValue.getNativeObject());
                return __wrappedReturnValue;
            }
            // A value that parse rejects and a change the wrapped filter refuses are both caught
            // here. Null failures become NullReferenceException and illegal-state failures become
            // InvalidOperationException, but illegal-argument failures are not translated.
            set {
                try {
                    com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType __arg0;
                    __arg0 = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAssignedToFilterType.parse(((int)value));
                    wrappedInterface.setAssignedToType(__arg0);
                }
                catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                    throw new System.NullReferenceException(__e.GetMessage());
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalStateException __e) {
                    throw new System.InvalidOperationException(__e.GetMessage());
                }
            }
        }
    
        public System.Int32 AssignedUserID {
            get {
                int __returnValue;
                __returnValue = wrappedInterface.getAssignedUserID();
                System.Int32 __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
            // The ID is forwarded unchanged, so range checks belong to the wrapped filter. A
            // rejected ID surfaces as ArgumentException, and a change refused because of the
            // filter's state surfaces as InvalidOperationException.
            set {
                try {
                    System.Int32 __arg0;
                    __arg0 = value;
                    wrappedInterface.setAssignedUserID(__arg0);
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                    throw new System.ArgumentException(__e.GetMessage());
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalStateException __e) {
                    throw new System.InvalidOperationException(__e.GetMessage());
                }
            }
        }
    
        public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskCompletionFilterTypes CompletionType {
            get {
                com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType __returnValue;
                __returnValue = wrappedInterface.getCompletionType();
                Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskCompletionFilterTypes __wrappedReturnValue;
                __wrappedReturnValue = ((Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskCompletionFilterTypes)__returnValue.getNativeObject());
                return __wrappedReturnValue;
            }
            // Unlike AssignedToType, this setter translates only null failures, so an
            // illegal-state or illegal-argument failure escapes in its XP form.
            set {
                try {
                    com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType __arg0;
                    __arg0 = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskCompletionFilterType.parse(((int)value));
                    wrappedInterface.setCompletionType(__arg0);
                }
                catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                    throw new System.NullReferenceException(__e.GetMessage());
                }
            }
        }
    
        public System.Int32 MaximumResults {
            get {
                int __returnValue;
                __returnValue = wrappedInterface.getMaximumResults();
                System.Int32 __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
            // The limit is forwarded unchanged, and the setter translates only illegal-argument
            // failures into ArgumentException.
            set {
                try {
                    System.Int32 __arg0;
                    __arg0 = value;
                    wrappedInterface.setMaximumResults(__arg0);
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                    throw new System.ArgumentException(__e.GetMessage());
                }
            }
        }
    
        public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskQueryOrder[] QueryOrders {
            get {
                com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder[] __returnValue;
                __returnValue = wrappedInterface.getQueryOrders();
                Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskQueryOrder[] __wrappedReturnValue;
                // Each read builds a new array of the same length, and an empty array gives an
                // empty result. Replacing entries in the returned array therefore does not change
                // the filter; to change the order, assign the property with a new array.
                __wrappedReturnValue = new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskQueryOrder[__returnValue.Length];
                for (int i = 0; i < __returnValue.Length; i++) {
                    Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskQueryOrder __wrappedArrayItem;
                    __wrappedArrayItem = Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskQueryOrder.CreateNativeQueryOrder(__returnValue[i]);
                    __wrappedReturnValue[i] = __wrappedArrayItem;
                }
                return __wrappedReturnValue;
            }
            set {
                try {
                    com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder[] __arg0;
                    __arg0 = new com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder[value.Length];
                    for (int i = 0; i < value.Length; i++) {
                        com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder __arg0ArrayItem;
                        // Each element must be a TaskQueryOrder whose underlying object is an
                        // XPTaskQueryOrder, or the cast throws InvalidCastException, which is not
                        // translated. A null array or a null element throws in .NET itself before
                        // setQueryOrders is called.
                        __arg0ArrayItem = ((com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder)value[i].GetUnderlyingObject());
                        __arg0[i] = __arg0ArrayItem;
                    }
                    wrappedInterface.setQueryOrders(__arg0);
                }
                catch (com.dalrilia.openfoundation.util.XPNullPointerException __e) {
                    throw new System.NullReferenceException(__e.GetMessage());
                }
                catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException __e) {
                    throw new System.ArgumentException(__e.GetMessage());
                }
            }
        }
    
        /// <summary>
        /// The bool passes through unchanged in both directions, and neither accessor translates
        /// exceptions.
        /// </summary>
        public bool RestoreSecurity {
            get {
                bool __returnValue;
                __returnValue = wrappedInterface.isRestoreSecurity();
                System.Boolean __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
            set {
                System.Boolean __arg0;
                __arg0 = value;
                wrappedInterface.setRestoreSecurity(__arg0);
            }
        }

        /// <summary>
        /// Delegates entirely to the wrapped filter's ToString.
        /// </summary>
        public override System.String ToString() {
            return wrappedInterface.ToString();
        }
    }
}
