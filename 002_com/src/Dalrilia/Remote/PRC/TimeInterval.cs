using System;
using com.dalrilia.remote.prc.procedural.xp;
namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// A period of time which may be used, for example, to specify a query/session
	/// timeout setting, or a length of time to wait between retries for network 
	/// communications when determining whether a remote server is still available. A
	/// time interval has both a value and a TimeIntervalUnit, for example, 30 minutes.
	/// <br/><br/>
	/// There is a special TimeInterval.INFINITE instance indicating
	/// no timeout or another context indicating an unlimited scope for the time interval.
	/// TimeInterval.INFINITE and its value and unit cannot be modified.
	/// </summary>
	/// <seealso cref="TimeIntervalUnit"/>
	public class TimeInterval
	{

		/// <summary>
		/// Constructs a new instance representing the passed value and unit.
		/// </summary>
		/// <param name="value">the value, used in conjunction with the unit, e.g. two months.</param>
		/// <param name="unit">the TimeIntervalUnit corresponding to this time interval.</param>
		/// <exception cref="System.ArgumentException">
		/// Thrown when unit is set to TimeIntervalUnit.Unset.
		/// </exception>
		public TimeInterval(int value, TimeIntervalUnit unit)
		{
			// Unset is rejected here, so only INFINITE lacks a real unit.
			if( unit == TimeIntervalUnit.Unset ) throw new System.ArgumentException ( "Cannot set unit to TimeIntervalUnit.Unset." ); 
			underlyingObject = new XPTimeInterval(value, unit.GetUnderlyingObject());
		}
		/// <summary>
		/// Constructs a new instance which represents an unlimited time interval--
		/// one that does not have a unit and does not time out.
		/// </summary>
		private TimeInterval()
		{
            // INFINITE shares the remote INFINITE object; the identity checks below rely on that
            // reference.
            underlyingObject = XPTimeInterval.INFINITE;
		}
		/// <summary>
		/// Get a TimeInterval instance representing no timeout value.
		/// </summary>
		public static readonly TimeInterval INFINITE = new TimeInterval();
		/// <summary>
		/// Gets the TimeIntervalUnit of this time interval.
		/// </summary>
		public TimeIntervalUnit GetUnit()
		{
			// Maps back through the unit table; it works only for units whose instance has already
			// been constructed.
			return TimeIntervalUnit.CreateNativeUnit(underlyingObject.getUnit());
		}
		public void SetUnit(TimeIntervalUnit unit)
		{
			// Comparing by reference means only the shared INFINITE instance is locked; an equal
			// but separate interval stays mutable.
			if (GetUnderlyingObject() == XPTimeInterval.INFINITE) throw new System.InvalidOperationException("The unit of TimeInterval.INFINITE cannot be modified.");
			underlyingObject.setUnit(unit.GetUnderlyingObject()); 
		}
		/// <summary>
		/// Gets the value portion of this time interval, which is used in conjunction 
		/// with the unit.
		/// <p>
		/// If this TimeInterval instance represents TimeInterval.INFINITE, then the value
		/// returned is Int32.MaxValue.
		/// </p>
		/// </summary>
		/// <returns>
		/// the value component of this time interval.
		/// </returns>
		public int GetValue()
		{
			// INFINITE reports Int32.MaxValue, e.g. 2147483647, instead of the remote value.
			if (GetUnderlyingObject() == XPTimeInterval.INFINITE) return System.Int32.MaxValue;
			else return underlyingObject.getValue(); 
		}
		/// <summary>
		/// Sets the value component of this TimeInterval.
		/// </summary>
		/// <param name="value">the value to set.</param>
		/// <exception cref="System.InvalidOperationException">
		/// Thrown when this TimeInterval is the same as TimeInterval.INFINITE.
		/// </exception>
		public void SetValue(int value)
		{
			if (GetUnderlyingObject() == XPTimeInterval.INFINITE) throw new System.InvalidOperationException("The value of TimeInterval.INFINITE cannot be modified.");
			underlyingObject.setValue(value);
		}

		internal object GetUnderlyingObject() 
		{
			return underlyingObject;
		}

		internal static TimeInterval CreateNativeTimeInterval(object xpTimeInterval)
		{
			XPTimeInterval xpTI = (XPTimeInterval)xpTimeInterval;
			// Only the remote INFINITE has no unit; any other interval becomes a new mutable one.
			if (xpTI.getUnit() == XPTimeIntervalUnit.UNSET) return INFINITE;
			TimeInterval timeInterval = new TimeInterval(xpTI.getValue(), TimeIntervalUnit.CreateNativeUnit(xpTI.getUnit()));
			return timeInterval;
		}

		private XPTimeInterval underlyingObject;
	}

	/// <summary>
	/// A unit of time measurement including minute, hour, day, week, month, and year,
	/// and a special unset value.
	/// </summary>
	/// <seealso cref="TimeInterval"/>
	public class TimeIntervalUnit 
	{
		/// <summary>
		/// Seven slots for Unset through Year.
		/// </summary>
		private static TimeIntervalUnit[] refreshUnits = new TimeIntervalUnit[7];
		private static int classCount = 0;
		/// <summary>
		/// Declared before the static unit fields, whose constructor writes to it: C# runs static
		/// initializers in textual order.
		/// </summary>
		private static System.Collections.Hashtable xp2nativeMap = new System.Collections.Hashtable();

		/// <summary>
		/// Provides the instance of the special unset unit.
		/// </summary>
		public static readonly TimeIntervalUnit Unset = new TimeIntervalUnit (XPTimeIntervalUnit.UNSET);
		/// <summary>
		/// Provides the instance of the Minute unit.
		/// </summary>
		public static readonly TimeIntervalUnit Minute = new TimeIntervalUnit(XPTimeIntervalUnit.MINUTE);
		/// <summary>
		/// Provides the instance of the Hour unit.
		/// </summary>
		public static readonly TimeIntervalUnit Hour = new TimeIntervalUnit(XPTimeIntervalUnit.HOUR);
		/// <summary>
		/// Provides the instance of the Day unit.
		/// </summary>
		public static readonly TimeIntervalUnit Day = new TimeIntervalUnit(XPTimeIntervalUnit.DAY);
		/// <summary>
		/// Provides the instance of the Week unit.
		/// </summary>
		public static readonly TimeIntervalUnit Week = new TimeIntervalUnit(XPTimeIntervalUnit.WEEK);
		/// <summary>
		/// Provides the instance of the Month unit.
		/// </summary>
		public static readonly TimeIntervalUnit Month = new TimeIntervalUnit(XPTimeIntervalUnit.MONTH);
		/// <summary>
		/// Provides an instance of the Year unit.
		/// </summary>
		public static readonly TimeIntervalUnit Year = new TimeIntervalUnit(XPTimeIntervalUnit.YEAR);


		internal TimeIntervalUnit(XPTimeIntervalUnit unit){
			this.unit = unit;
			// Every unit registers itself, so CreateNativeUnit can return the same shared instance
			// for a remote unit.
			xp2nativeMap[unit] = this;
			// Only exact TimeIntervalUnit instances go in the seven-slot table; subclasses are
			// mapped but not listed.
			if (this.GetType() == typeof(TimeIntervalUnit))
			{
				refreshUnits[classCount] = this;
				classCount++;
			}
		}

		internal XPTimeIntervalUnit GetUnderlyingObject() 
		{
			return unit;
		}

		internal static TimeIntervalUnit CreateNativeUnit(XPTimeIntervalUnit xpTimeIntervalUnit){
			object obj = xp2nativeMap[xpTimeIntervalUnit];
			return (TimeIntervalUnit)obj;
		}

		private XPTimeIntervalUnit unit;
		
	}
}
