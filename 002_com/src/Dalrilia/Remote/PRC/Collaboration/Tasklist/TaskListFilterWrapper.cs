/*
 * Exposes a wrapped IXPTaskListFilter through ITaskListFilter and IFilter, forwarding each
 * property to the wrapped filter. It follows the same conversion pattern as TaskFilterWrapper,
 * with these differences: it has no assignment properties, and it works with task-list completion
 * types and TaskListQueryOrder. Getters translate no exceptions, and each setter rethrows only the
 * specific XP failures it catches.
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


    /// See com.dalrilia.remote.prc.collaboration.tasklist::XPTaskListFilter
    internal class TaskListFilterWrapper : ITaskListFilter, IFilter {
        /// Link to wrapped java object
        private com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListFilter wrappedInterface;
        /// <summary>
        /// The reference is stored without a null check, so every property relies on it being set.
        /// </summary>
        public TaskListFilterWrapper(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListFilter wrappedInterface) {
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary>
        /// Returns the stored filter reference itself, so callers can hand the underlying filter
        /// back to the XP layer.
        /// </summary>
        public System.Object getUnderlyingObject() {     
            return wrappedInterface;
        }
    
        public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListCompletionFilterTypes CompletionType {
            get {
                com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType __returnValue;
                __returnValue = wrappedInterface.getCompletionType();
                Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListCompletionFilterTypes __wrappedReturnValue;
                __wrappedReturnValue = ((Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListCompletionFilterTypes)__returnValue.getNativeObject());
                return __wrappedReturnValue;
            }
            // The value is mapped by its number through XPTaskListCompletionFilterType.parse. Only
            // null failures are translated, so other rejections reach the caller in their XP form.
            set {
                try {
                    com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType __arg0;
                    __arg0 = com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListCompletionFilterType.parse(((int)value));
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
            // The limit is forwarded unchanged, and a rejection comes back as ArgumentException
            // with the wrapped filter's message.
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
    
        public Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder[] QueryOrders {
            get {
                com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder[] __returnValue;
                __returnValue = wrappedInterface.getQueryOrders();
                Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder[] __wrappedReturnValue;
                // A fresh array is built on every read, with each entry made by
                // TaskListQueryOrder.CreateNativeQueryOrder. Editing the returned array leaves the
                // filter unchanged until the property is assigned again.
                __wrappedReturnValue = new Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder[__returnValue.Length];
                for (int i = 0; i < __returnValue.Length; i++) {
                    Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder __wrappedArrayItem;
                    __wrappedArrayItem = Dalrilia.Remote.PRC.Collaboration.Tasklist.TaskListQueryOrder.CreateNativeQueryOrder(__returnValue[i]);
                    __wrappedReturnValue[i] = __wrappedArrayItem;
                }
                return __wrappedReturnValue;
            }
            set {
                try {
                    com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder[] __arg0;
                    __arg0 = new com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder[value.Length];
                    for (int i = 0; i < value.Length; i++) {
                        com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder __arg0ArrayItem;
                        // Each element's underlying object must be an XPTaskListQueryOrder, or the
                        // cast throws an untranslated InvalidCastException. A null array or
                        // element fails before setQueryOrders runs, so the filter keeps its
                        // previous orders.
                        __arg0ArrayItem = ((com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder)value[i].GetUnderlyingObject());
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
    
        public bool RestoreSecurity {
            get {
                bool __returnValue;
                __returnValue = wrappedInterface.isRestoreSecurity();
                System.Boolean __wrappedReturnValue;
                __wrappedReturnValue = __returnValue;
                return __wrappedReturnValue;
            }
            // Forwarded with no exception translation, so a failure in setRestoreSecurity reaches
            // the caller unchanged.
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
