/*
 * Holds a start and end time for a calendar item on top of the shared persistent-state base.
 * Setters refuse null values and deleted items, while getters throw until the matching value has
 * been set. The two times are stored independently with no ordering check between them.
 */
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.calendar
{
  /// 
  /// IXPCalendarItem Implementation.
  /// 
  public class XPCalendarItem : XPAbstractPersistent, IXPCalendarItem
  {
    // private variables
    private XPDateTime startTime;
    private XPDateTime endTime;


    #region IXPCalendarItem Members

    public XPCalendarItem()
    {
    }

    /// <summary>
    /// Throws instead of returning null, so callers must set the start time before reading it; the
    /// deleted-state check is not applied here.
    /// </summary>
    public virtual XPDateTime getStartTime()
    {
      if (this.startTime == null)
        throw new XPIllegalStateException("Start Time has not been set.");
      return this.startTime;
    }

    public virtual void setStartTime(XPDateTime startTime)
    {
      this.checkStateNotDeleted();
      if (startTime == null)
        throw new XPNullPointerException("Start Time cannot be null.");
      this.startTime = startTime;
    }

    public virtual XPDateTime getEndTime()
    {
      if (this.endTime == null)
        throw new XPIllegalStateException("End Time has not been set.");
      return this.endTime;
    }

    public virtual void setEndTime(XPDateTime endTime)
    {
      this.checkStateNotDeleted();
      if (endTime == null)
        throw new XPNullPointerException("End Time cannot be null.");
      this.endTime = endTime;
    }

    #endregion
  }
}
