using System;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Query;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
  public class DiscussionMessageQueryOrder : QueryOrder {
    /// <summary>
    /// Every instance starts as PROJECT_NAME ascending; the constructor then overwrites both
    /// values, so this default is never seen through the public constructor.
    /// </summary>
    private com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.PROJECT_NAME, true);

    /// <summary>
    /// Create a new IDiscussionMessageQueryOrder
    /// </summary>
    /// <param name="attribute">Default attribute to do ordering by</param>
    /// <param name="ascending">Whether or not the query should do ordering on this attribute in ascending or descending order</param>
    public DiscussionMessageQueryOrder(Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionMessageAttributes attribute, bool ascending)
    {
      // The direction is set before the attribute, so if parse rejects the attribute the
      // half-built object is thrown away along with the exception.
      underlyingObject.setAscending(ascending);

      Attribute = attribute;
    }

    /// <summary>
    /// Object getter for <code>Attribute</code>
    /// --
    /// <p/>
    /// Legal value includes all values of type XPDiscussionMessageAttribute<br/>
    /// <p/>Used in method definitions:
    /// <br/> XPDiscussionMessageQueryOrder(XPDiscussionMessageAttribute attribute, boolean ascending);
    /// <br/> void setAttribute(XPDiscussionMessageAttribute attribute);
    /// <br/> XPDiscussionMessageAttribute getAttribute();
    /// <br/>
    /// </summary>
    public Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionMessageAttributes Attribute
    {
      get
      {
        com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute xpAttribute = underlyingObject.getAttribute();
        // The native attribute is converted by number, so DiscussionMessageAttributes must keep
        // the same values as XPDiscussionMessageAttribute.
        return (DiscussionMessageAttributes)xpAttribute.getNativeObject();
      }
      set 
      {
        // The enum is converted by its integer value; a number with no matching native attribute
        // fails in parse.
        underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageAttribute.parse((int)value));
      }
    }
    
    /// <summary>
    /// Indicated whether or not the query should be done in ascending order<br/>
    /// </summary>
    /// Used in QueryOrder definitions:<p>
    /// void setAscending(boolean ascending)<p> boolean isAscending()<p>
    /// Legal values include: true, false<p>
    public bool Ascending
    {
      // This hides QueryOrder.Ascending rather than overriding it. Reading it through a QueryOrder
      // reference gives the base field, not the native value.
      get
      {
        return underlyingObject.isAscending();
      }
      set
      {
        underlyingObject.setAscending(value);
      }
    }

    

    /// <summary>
    /// The native object is returned without a copy, so a filter given this order shares it, and
    /// later changes to Attribute or Ascending also change that filter.
    /// </summary>
    internal Object GetUnderlyingObject()
    {
      return underlyingObject;
    }

    /// <summary>
    /// This makes a new wrapper with its own native object rather than wrapping the one passed in.
    /// Changes to the result therefore do not reach the filter's order.
    /// </summary>
    internal static DiscussionMessageQueryOrder CreateNativeQueryOrder(Object xpQueryOrder)
    {
      com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder queryOrder = (com.dalrilia.remote.prc.collaboration.discussion.XPDiscussionMessageQueryOrder)xpQueryOrder;
      Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionMessageAttributes attribute = (Dalrilia.Remote.PRC.Collaboration.Discussion.DiscussionMessageAttributes)queryOrder.getAttribute().getNativeObject();
      return new DiscussionMessageQueryOrder(attribute, queryOrder.isAscending());
    }

    
  }
}
