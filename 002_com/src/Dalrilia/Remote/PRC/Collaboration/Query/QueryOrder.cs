using System;
using Dalrilia.Remote.PRC.Collaboration;

namespace Dalrilia.Remote.PRC.Collaboration.Query
{
  /// <summary>
  /// Class for specifying how ordering of returned messages is done.  This object may be
  /// used for initial values in places where the fields are not used (Security Group/Object and Query),
  /// but these fields should only be set if used.
  /// </summary>
  public abstract class QueryOrder
  {
   /// <summary>
    /// Indicated whether or not the query should be done in ascending order<br/>
    /// </summary>
    /// Used in QueryOrder definitions:<p>
    /// void setAscending(boolean ascending)<p> boolean isAscending()<p>
    /// Legal values include: true, false<p>
    private bool ascending;

    /// <summary>
    /// Object getter for <code>Ascending</code>
    /// --
    /// <p/>Used in QueryOrder definitions:
    /// <br/> void setAscending(boolean ascending);
    /// <br/> boolean isAscending();
    /// <br/>
    /// </summary>
    public bool Ascending
    {
      // This backing field is separate from any native object, so subclasses that keep their own
      // order state must hide or override this property.
      set
      {
        ascending = value;
      }
      get { return ascending; }
    }
    /// <summary>
    /// Protected so that only concrete order types can be created.
    /// </summary>
    protected QueryOrder() { }
  }
}
