/*
 * Wraps an XP document-folder query order so that .NET callers can sort folder queries by a
 * DocumentFolderAttributes value and a direction. Every property reads and writes one underlying
 * XP object. The attribute crosses between the two sides as its integer value, using parse on the
 * way in and getNativeObject on the way out.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
	public class DocumentFolderQueryOrder : Dalrilia.Remote.PRC.Collaboration.Query.QueryOrder
	{
		/// <summary>
		/// Starts as NO_ORDER ascending. The field initializer runs before the constructor body,
		/// which then overwrites both settings.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderQueryOrder(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.NO_ORDER, true);

		public DocumentFolderQueryOrder(DocumentFolderAttributes attribute, bool ascending)
		{
			underlyingObject.setAscending(ascending);
			Attribute = attribute;
		}

		public DocumentFolderAttributes Attribute
		{
			get
			{
				return (DocumentFolderAttributes)underlyingObject.getAttribute().getNativeObject();
			}
			set
			{
				underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderAttribute.parse((int)value));
			}
		}

		public bool Ascending
		{
			get
			{
				return underlyingObject.isAscending();
			}
			set
			{
				underlyingObject.setAscending(value);
			}
		}

		internal object GetUnderlyingObject()
		{
			return underlyingObject;
		}

		internal static DocumentFolderQueryOrder CreateNativeQueryOrder(object xpQueryOrder)
		{
			com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderQueryOrder queryOrder = (com.dalrilia.remote.prc.collaboration.document.XPDocumentFolderQueryOrder)xpQueryOrder;
			// Builds a new .NET order from an XP one. An argument of any other type fails the cast
			// with InvalidCastException.
			return new DocumentFolderQueryOrder((DocumentFolderAttributes)queryOrder.getAttribute().getNativeObject(), queryOrder.isAscending());
		}
	}
}
