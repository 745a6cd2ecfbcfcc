/*
 * Wraps an interop XPTaskQueryOrder so task query sort orders can be built from TaskAttributes and
 * a bool. Both properties read and write straight through to that object. The field starts as NAME
 * ascending, and the constructor then overwrites both values.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Query;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public class TaskQueryOrder : QueryOrder
	{
		private com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.NAME, true);
		public TaskQueryOrder(TaskAttributes attribute, bool ascending)
		{
			underlyingObject.setAscending(ascending);
			this.Attribute = attribute;
		}

		public TaskAttributes Attribute
		{
			get { return (TaskAttributes) underlyingObject.getAttribute().getNativeObject(); }
			// The value maps by its integer through parse, so TaskAttributes numbers must match
			// XPTaskAttribute's codes.
			set { underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.tasklist.XPTaskAttribute.parse((int)value)); }
		}

		public bool Ascending
		{
			get { return underlyingObject.isAscending(); }
			set { underlyingObject.setAscending(value); }
		}

		internal object GetUnderlyingObject()
		{
			return underlyingObject;
		}
		
		/// <summary>
		/// Copies the attribute and direction into a new wrapper with its own fresh interop object,
		/// so the passed object is not shared; a non-XPTaskQueryOrder argument throws
		/// InvalidCastException.
		/// </summary>
		internal static TaskQueryOrder CreateNativeQueryOrder(object xpQueryOrder)
		{
			com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder qo = (com.dalrilia.remote.prc.collaboration.tasklist.XPTaskQueryOrder)xpQueryOrder;
			TaskQueryOrder ret = new TaskQueryOrder((TaskAttributes)qo.getAttribute().getNativeObject(), qo.isAscending());
			return ret;
		}
	}
}
