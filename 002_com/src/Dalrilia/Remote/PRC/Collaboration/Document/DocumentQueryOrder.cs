/*
 * Wraps an XPDocumentQueryOrder so callers can choose the sort attribute and direction using a
 * .NET enum and a bool. The properties read and write straight through to the wrapped object and
 * convert between DocumentAttributes and XPDocumentAttribute by integer value. GetUnderlyingObject
 * hands the wrapped object to code that talks to the XP layer, and CreateNativeQueryOrder builds a
 * new wrapper from an existing XP order.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
	public class DocumentQueryOrder : Dalrilia.Remote.PRC.Collaboration.Query.QueryOrder
	{
		/// <summary>
		/// Starts as NO_ORDER and ascending; the constructor then overwrites both.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.document.XPDocumentQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.document.XPDocumentQueryOrder(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.NO_ORDER, true);

		public DocumentQueryOrder(DocumentAttributes attribute, bool ascending) {
			this.underlyingObject.setAscending(ascending);
			this.Attribute = attribute;
		}

		public DocumentAttributes Attribute {
			get {								
				return (DocumentAttributes) underlyingObject.getAttribute().getNativeObject();
			}
			set {				
				underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.document.XPDocumentAttribute.parse((int) value));
			}
		}

		public bool Ascending {
			get {
				return underlyingObject.isAscending();
			}
			set {
				underlyingObject.setAscending(value);
			}
		}
		internal object GetUnderlyingObject() {
			return this.underlyingObject;			
		}
		internal static DocumentQueryOrder CreateNativeQueryOrder(object xpQueryOrder) {
			com.dalrilia.remote.prc.collaboration.document.XPDocumentQueryOrder documentQueryOrder = (com.dalrilia.remote.prc.collaboration.document.XPDocumentQueryOrder)xpQueryOrder;
			// The result owns a separate XPDocumentQueryOrder built by the field initializer, with
			// the attribute and direction copied across, so it does not share state with the
			// argument.
			DocumentQueryOrder result = new DocumentQueryOrder((DocumentAttributes) documentQueryOrder.getAttribute().getNativeObject(), documentQueryOrder.isAscending());
			return result;
		}
	}
}
