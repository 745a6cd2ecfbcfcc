using System;
using System.IO;
using System.Xml;


namespace Dalrilia.Remote.Sci
{

	/// <summary>
	/// TreeControl is the widget that allows users to choose a location
	/// from an arbitrary, generic tree (such as directories on a file
	/// system, nested lists like those in Channels, or collections of
	/// nodes like personalized folders).
	/// 
	/// <P>Arguments to the constructor for TreeControl.
	/// 
	/// <BR><TT>treeIterator</TT> is a fully initialized TreeIterator.
	/// 
	/// <BR><TT>formName</TT> is the name of the form field for the control.
	/// 
	/// <BR><TT>formValue</TT> is the location that is initially selected.
	/// 
	/// <BR><TT>repostLocation</TT> is the location of the tree that will be
	/// displayed.  On refresh, the form will send the repostLocation
	/// in this field.  After setting the form, when TreeTest constructs
	/// the control, it will use the form value if this field if it is
	/// blank.  If this field is equal to repostRoot, the root of the
	/// tree will displayed; otherwise this location will be displayed.
	/// 
	/// <BR><TT>rootDisplayName</TT> is the displayed for the root
	/// element.  This name will appear in the dropdown element and as
	/// the name of the root container view element.
	/// 
	/// <BR><TT>chooseRoot</TT> parameter is a boolean.  Typically you
	/// want users to be able to choose the root as a location to be
	/// selected in the tree.  If chooseRoot is true, then there
	/// will be a choice in the view section of the form with the root
	/// name, root image and the root location.  Some other scenarios
	/// are possible with a choice of false.
	/// 
	/// <BR><TT>rootImage</TT> is the image name for the root container
	/// in the view section of the XML.
	/// 
	/// <BR><TT>emptyMessage</TT> is a string that is displayed when
	/// the control is empty.
	/// 
	/// <BR><TT>noSelectionMessage</TT> is a string that is displayed when
	/// The dropdown has no selection.
	///
	/// <BR><TT>columns</TT> is estimated number of columns in the tree
	/// view for the browser to display in the columns attribute of the
	/// XML.
	/// </summary>
	public class SciTreeElement : ISciElement
	{
		
		/// <summary>
		/// The doc.
		/// </summary>
		private XmlDocument m_document;
		/// <summary>
		/// Initializes a new instance of the <see cref="SciTreeElement" /> class.
		/// </summary>
		/// <param name="treeIterator">The tree iterator.</param>
		/// <param name="formName">Name of the form.</param>
		/// <param name="formValue">The form value.</param>
		/// <param name="repostLocation">The repost location.</param>
		/// <param name="repostRoot">The repost root.</param>
		/// <param name="rootDisplayName">Display name of the root.</param>
		/// <param name="chooseRoot">if set to <c>true</c> [choose root].</param>
		/// <param name="rootImage">The root image.</param>
		/// <param name="emptyMessage">The empty message.</param>
		/// <param name="noSelectionMessage">The no selection message.</param>
		/// <param name="columns">The columns.</param>
		public SciTreeElement(ITreeIterator treeIterator, string formName, string formValue, string repostLocation, string repostRoot, string rootDisplayName, bool chooseRoot, string rootImage, string emptyMessage, string noSelectionMessage, int columns)
		{
			
			// Built directly with XmlDocument rather than through the wrapped library; the root is
			// a control element of type browser.
			m_document = new XmlDocument();
			XmlElement element = m_document.CreateElement("control");
			element.SetAttribute("type", "browser");
			element.SetAttribute("name", formName);
			m_document.AppendChild(element);
			
			XmlElement emptyMsgEl = m_document.CreateElement("emptymessage");
			XmlNode emptyMsgText = m_document.CreateTextNode(emptyMessage);
			emptyMsgEl.AppendChild(emptyMsgText);
			element.AppendChild(emptyMsgEl);
			
			XmlElement noSelectionEl = m_document.CreateElement("no-selection");
			XmlNode noSelectionText = m_document.CreateTextNode(noSelectionMessage);
			noSelectionEl.AppendChild(noSelectionText);
			element.AppendChild(noSelectionEl);
			
			XmlElement checkedValueEl = m_document.CreateElement("checked-value");
			// formValue is always written as the checked value, whether or not it appears among
			// the displayed children.
			XmlNode checkedValueText = m_document.CreateTextNode(formValue);
			checkedValueEl.AppendChild(checkedValueText);
			element.AppendChild(checkedValueEl);	
			
			XmlElement locationEl = m_document.CreateElement("location");
			element.AppendChild(locationEl);
			// Picks the displayed location. A blank repostLocation shows the parent of formValue,
			// so the selection is among the children. repostRoot shows the root. Anything else is
			// shown as given. repostLocation must be non-null.
			if (repostLocation.Equals(""))
			{
				treeIterator.MoveTo(formValue);
				// When formValue is the root there is no parent, so the root itself is displayed.
				if (!treeIterator.IsAtRoot())
					treeIterator.MoveToParent();
			}
			else if (repostLocation.Equals(repostRoot))
			{
				treeIterator.MoveToRoot();
			}
			else
			{
				treeIterator.MoveTo(repostLocation);
			}
			string target = "";
			bool done = false;
			string location;
			string name;
			bool first = true;

			XmlElement containerEl = null;
			XmlElement nextEl = null;
			
			// Outermost container, for the root. Its name and value are filled in when the walk
			// reaches the root.
			XmlElement newContainerEl = m_document.CreateElement("container");
			locationEl.AppendChild(newContainerEl);
			XmlElement newNameEl;
			XmlElement newValueEl;
			// Walks from the displayed location up to the root. Each level wraps the container
			// built before it, giving root > a > b for location a/b. Steps: container(b), then
			// container(a) holding it, then the root container holding container(a).
			while (!done) 
			{
				done = treeIterator.IsAtRoot();
				newNameEl = m_document.CreateElement("name");
				newValueEl = m_document.CreateElement("value");
				XmlNode nameNode = null;
				XmlNode valueNode = null;
				if (done)
				{
					// The root entry uses rootDisplayName and repostRoot rather than the
					// iterator's values. When posted back, the root then takes the repostRoot
					// branch above.
					name = rootDisplayName;
					location = repostRoot;
					nameNode = m_document.CreateTextNode(name);
					valueNode = m_document.CreateTextNode(location);
					newValueEl.AppendChild(valueNode);
					newNameEl.AppendChild(nameNode);
					
					if (nextEl != null)
					{
						newContainerEl.AppendChild(nextEl);
						// Appended first and then preceded by value and name, so the root
						// container reads name, value, nested container.
						newContainerEl.InsertBefore(newValueEl, nextEl);
						newContainerEl.InsertBefore(newNameEl, newValueEl);
					}
					else
					{
						newContainerEl.AppendChild(newNameEl);
						newContainerEl.AppendChild(newValueEl);
					}
				}
				else
				{
					name = treeIterator.GetLocationName();
					location = treeIterator.GetCurrentLocation();
					// The iterator moves up here, so its position must be restored after the loop.
					treeIterator.MoveToParent();
					if (first)
					{
						// Remembers the starting location, the first one below the root, so the
						// iterator can return to it.
						target = location;
						first = false;
					}
					containerEl = m_document.CreateElement("container");
					nameNode = m_document.CreateTextNode(name);
					valueNode = m_document.CreateTextNode(location);
					newValueEl.AppendChild(valueNode);
					newNameEl.AppendChild(nameNode);  
					containerEl.AppendChild(newNameEl);
					containerEl.AppendChild(newValueEl);
					if (nextEl != null)
						containerEl.AppendChild(nextEl);
					nextEl = containerEl;
				}
			}
			// first is still true only when the walk began at the root. Either way, the iterator
			// ends on the displayed location before Children is read.
			if (first)
				treeIterator.MoveToRoot();
			else
				treeIterator.MoveTo(target);
			XmlElement views = m_document.CreateElement("view");
			// Columns are written as a decimal string, e.g. 3 becomes "3".
			views.SetAttribute("columns", ""+columns);
			element.AppendChild(views);

			XmlElement viewEl;
			XmlElement viewNameEl;
			XmlNode viewNameText;
			XmlElement viewImageEl;
			XmlNode viewImageText;
			XmlElement viewValueEl;
			XmlNode viewValueText;
			
			if (chooseRoot)
			{
				// The root is offered as a choice only when the displayed location is the root
				// itself.
				if (first)
				{
					viewEl = m_document.CreateElement("container");
					viewNameEl = m_document.CreateElement("name");
					viewNameText = m_document.CreateTextNode(rootDisplayName);
					viewNameEl.AppendChild(viewNameText);
					viewEl.AppendChild(viewNameEl);
					viewImageEl = m_document.CreateElement("image");
					viewImageText = m_document.CreateTextNode(rootImage);
					viewImageEl.AppendChild(viewImageText);
					viewEl.AppendChild(viewImageEl);
					viewValueEl = m_document.CreateElement("value");
					viewValueText = m_document.CreateTextNode(repostRoot);
					viewValueEl.AppendChild(viewValueText);
					viewEl.AppendChild(viewValueEl);
					views.AppendChild(viewEl);
				}
			}
			
			// If Children throws, the view holds no child entries and at most the root choice.
			ITreeIteratorNode[] children = new ITreeIteratorNode[0];
			try
			{
				children = treeIterator.Children();
			}
			catch (Exception) 
			{ 
			}
			// Each child becomes a container of name, image and value, in the order Children
			// returns them.
			for (int c = 0; c < children.Length; c++)
			{
				ITreeIteratorNode child = children[c];

				viewEl  = m_document.CreateElement("container");
				XmlElement viewNameEl2  = m_document.CreateElement("name");
				XmlNode viewNameText2   = m_document.CreateTextNode(child.getDisplayName());
				viewNameEl2.AppendChild(viewNameText2);
				viewEl.AppendChild(viewNameEl2);
				viewImageEl = m_document.CreateElement("image");
				viewImageText = m_document.CreateTextNode(child.getImageName());
				viewImageEl.AppendChild(viewImageText);
				viewEl.AppendChild(viewImageEl);
				XmlElement viewValueEl2 = m_document.CreateElement("value");
				XmlNode viewValueText2  = m_document.CreateTextNode(child.getLocation());
				viewValueEl2.AppendChild(viewValueText2);
				viewEl.AppendChild(viewValueEl2);
				views.AppendChild(viewEl);
			}
			
		}
		
		/// <summary>
		/// Gets the root node.
		/// </summary>
		/// <returns>XmlNode.</returns>
		public XmlNode GetRootNode()
		{
			// Returns the live control element of this document; SciPage.Add copies it.
			return m_document.DocumentElement;
		}

		public override string ToString()
		{
			// The document has no XML declaration, so none is written.
			StringWriter  sw = new StringWriter();
			XmlTextWriter xwriter = new XmlTextWriter(sw);
			m_document.WriteTo(xwriter);
			return sw.ToString();
		}

		
	}
}
