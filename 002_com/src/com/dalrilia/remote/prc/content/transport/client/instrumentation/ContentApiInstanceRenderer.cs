/*
 * Builds short one-line labels of content objects for instrumentation output: each known content
 * type gets its kind, its name or path, and its uuid, and anything else falls back to ToString.
 */
using System;
using ContentDataEntryTemplate = com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate;
using ContentFolder = com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder;
using ContentItem = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem;
using ContentPresentationTemplate = com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate;
using ContentSelectionList = com.dalrilia.remote.prc.content.transport.client.soap.ContentSelectionList;

namespace com.dalrilia.remote.prc.content.transport.client.instrumentation
{
	/// <summary>
	/// Instrumentation rendering for the Portal EDK Content API.
	/// </summary>
	public class ContentApiInstanceRenderer
	{
		/// <summary>
		/// Returns a string representation of <paramref name="it"/>.
		/// </summary>
		/// <param name="it">The argument to render.</param>
		/// <returns>A single-line summary of <paramref name="it"/>, or 
		/// the string <code>null</code> if <paramref name="it"/> is null.</returns>
		public static String render(System.Object it)
		{
			// Null is rendered as the text null, so callers can log absent values without checking
			// first.
			if (it == null)
			{
				return "null";
			}

			// The type checks run in order and the first match returns; for a template named Main
			// with uuid 42, the result is <DataEntryTemplate Main 42>.
			if (it is ContentDataEntryTemplate.DataEntryTemplate)
			{
				ContentDataEntryTemplate.DataEntryTemplate def =
					(ContentDataEntryTemplate.DataEntryTemplate) it;
				return "<DataEntryTemplate " + def.name + " " + def.uuid + ">";
			}
			if (it is ContentFolder.Folder)
			{
				ContentFolder.Folder def =
					(ContentFolder.Folder) it;
				// Folders are labelled by path rather than name, for example <Folder /docs/reports
				// u1>.
				return "<Folder " + def.path + " " + def.uuid + ">";
			}
			if (it is ContentItem.ContentItem)
			{
				ContentItem.ContentItem def =
					(ContentItem.ContentItem) it;
				return "<ContentItem " + def.name + " " + def.uuid + ">";
			}
			if (it is ContentPresentationTemplate.PresentationTemplate)
			{
				ContentPresentationTemplate.PresentationTemplate def =
					(ContentPresentationTemplate.PresentationTemplate) it;
				return "<PresentationTemplate " + def.name + " " + def.uuid + ">";
			}
			if (it is ContentSelectionList.SelectionList)
			{
				ContentSelectionList.SelectionList def =
					(ContentSelectionList.SelectionList) it;
				return "<SelectionList " + def.name + " " + def.uuid + ">";
			}
			// Any other object, arrays included, uses its own ToString, which by default yields
			// the type name.
			return it.ToString();
		}
	}
}
