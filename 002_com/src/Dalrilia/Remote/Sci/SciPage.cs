using System.Xml;
using System.IO;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;


namespace Dalrilia.Remote.Sci
{
	/// <summary>
	/// Page that collects element XML. Add stores an independent copy, so changing an element after
	/// adding it does not change the page.
	/// </summary>
	public class SciPage : ISciPage
	{
		//Internal implementation
		private XPSciPage xpPage;

		public SciPage()
		{
			xpPage = new com.dalrilia.remote.sci.xp.XPSciPage();
		}

				
		//ISciPage methods
		public void Add(ISciElement control) 
		{
			//get the node
			XmlNode xmlnode = control.GetRootNode();
			
			//create a document and import the node
			XmlDocument doc = new XmlDocument();
			// ImportNode copies the element's tree into the new document, so the element's own
			// node stays where it is.
			XmlNode newnode = doc.ImportNode(xmlnode, true);
			doc.AppendChild(newnode);

			//write the document without an xml version header
			StringWriter  sw = new StringWriter();
			XmlTextWriter xwriter = new XmlTextWriter(sw);
			doc.WriteTo(xwriter);
			string str = sw.ToString();
			
			//create our document type
			XPDocument oxp = XPBuilder.LoadDocumentFromString(str);
			XPNode rootNode =  oxp.GetDocumentElement();
			
			
			// The page receives a root re-parsed from the text, not the .NET node, so no node is
			// shared between the two trees.
			xpPage.Add(rootNode);

		}

		public void SaveToFile(string fileName) {
			xpPage.SaveToFile(fileName);
		
		}
		public override string ToString()
		{
			return xpPage.ToString();
		}
		
		
	}

}
