using System;
using Dalrilia.Remote.PRC.Collaboration.Query;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	/// <summary> Describes the sort order for querying <tt>TaskList</tt> in a specific
	/// <tt>Project</tt>. The sort order includes the <tt>Attribute</tt> and its ascending and descending specifier.
	/// There's a default sort order with <tt>NAME</tt> attribute sorted in ascending order.
	/// </summary>
	/// <seealso cref="ITaskListManager"/>
	public class TaskListQueryOrder : QueryOrder
	{
		/// <summary>
		/// Starts as NAME ascending, which the constructor then overwrites with its own arguments.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.NAME, true);
		public TaskListQueryOrder(TaskListAttributes attribute, bool ascending) 
		{
			underlyingObject.setAscending(ascending);
			// The enum's integer value must match the back-end attribute codes, since the
			// conversion goes through the int.
			underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.parse((int)attribute));
		}

		/// <summary>
		/// A get and set accessor method that sets the sort attribute of this instance of TaskListQueryOrder. This attribute can be any of
		/// <c>TaskListAttributes</c> enumeration's values.
		/// </summary>

		public TaskListAttributes Attribute
		{
			set
			{
				underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListAttribute.parse((int)value));
			}
			get
			{
				// Converts the back-end attribute back to the enum through its native value, which
				// must map onto a defined TaskListAttributes member.
				return (TaskListAttributes)underlyingObject.getAttribute().getNativeObject();
			}
		}

		/// <summary>
		/// A get and set accessor method that specifies the sort order of the attribute regardless of the attribute's datatype(i.e. either ascending or descending).
		/// Value of true indicates ascending sort order whereas false reflects descending sort order.
		/// </summary>

		public bool Ascending
		{
			set
			{
				underlyingObject.setAscending(value);
			}
			get
			{
				return underlyingObject.isAscending();
			}
		}
		/// <summary>
		/// Builds a new instance from a back-end query order; the argument must be an
		/// XPTaskListQueryOrder, or the cast throws InvalidCastException.
		/// </summary>
		internal static TaskListQueryOrder CreateNativeQueryOrder(object xpQueryOrder)
		{
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder queryOrder = (com.dalrilia.remote.prc.collaboration.tasklist.XPTaskListQueryOrder)xpQueryOrder;
			TaskListQueryOrder taskListQueryOrder = new TaskListQueryOrder((TaskListAttributes)queryOrder.getAttribute().getNativeObject(), queryOrder.isAscending());
			return taskListQueryOrder;
		}

		/// <summary>
		/// Returns the live back-end object, not a copy, so later setter calls also change what a
		/// holder of this reference sees.
		/// </summary>
		internal object GetUnderlyingObject()
		{
			return underlyingObject;
		}

	}
}
