/*
 * Time span given as a count and a unit, with a shared INFINITE instance built by the static
 * constructor through the private constructor.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPTimeInterval 
	{
		private int value;
		private XPTimeIntervalUnit unit;
		private bool isInfinite;
		public static readonly XPTimeInterval INFINITE;
		
		public XPTimeInterval(int value, XPTimeIntervalUnit unit)
		{
			this.value = value;
			this.unit = unit;
			this.isInfinite = false;
		}
		
		/// <summary>
		/// Used only for INFINITE: value 10 and unit UNSET, marked infinite; setters called on
		/// INFINITE change it for every user.
		/// </summary>
		private XPTimeInterval()
		{
			value = 10;
			unit = XPTimeIntervalUnit.UNSET;
			isInfinite = true;
		}
		
		static XPTimeInterval()
		{
			INFINITE = new XPTimeInterval();
		}
		
		public virtual XPTimeIntervalUnit getUnit()
		{
			return unit;
		}
		public virtual void  setUnit(XPTimeIntervalUnit internalUnit)
		{
			this.unit = internalUnit;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		public virtual void  setValue(int intervalValue)
		{
			this.value = intervalValue;
		}
	}
}
