using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.calendar;

namespace Dalrilia.Remote.PRC.Collaboration.Calendar {
    /// <summary>
    /// Wrapper class for a ICalendarItem that wraps an IXPCalendarItem
    /// </summary>
    internal class CalendarItemWrapper : ICalendarItem {
        /// <summary>
        /// The wrapped IXPCalendarItem
        /// </summary>
        private IXPCalendarItem wrappedInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="wrappedInterface">The IXPCalendarItem instance to wrap</param>
        public CalendarItemWrapper(IXPCalendarItem wrappedInterface) {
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
        /// The end time of the item <seealso cref="ICalendarItem.EndTime"/>
        /// </summary>
        public DateTime EndTime {
            get {
                DateTime ret;
                try {
                    XPDateTime a = wrappedInterface.getEndTime();
                    ret = (DateTime)XP2NativeConverter.Convert(a);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
            set {
                try {
                    // The .NET DateTime is converted to XPDateTime before the server call. Nothing
                    // here checks that the start time comes before the end time.
                    XPDateTime arg1 = new XPDateTime(value);
                    wrappedInterface.setEndTime(arg1);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                } catch(XPNullPointerException e) {
                    throw new NullReferenceException(e.GetMessage());
                }
            }
        }


        /// <summary>
        /// The start time of the item <seealso cref="ICalendarItem.StartTime"/>
        /// </summary>
        public DateTime StartTime {
            get {
                DateTime ret;
                try {
                    XPDateTime a = wrappedInterface.getStartTime();
                    ret = (DateTime)XP2NativeConverter.Convert(a);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
            set {
                try {
                    XPDateTime arg1 = new XPDateTime(value);
                    wrappedInterface.setStartTime(arg1);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                } catch(XPNullPointerException e) {
                    throw new NullReferenceException(e.GetMessage());
                }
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
