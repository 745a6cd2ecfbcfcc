using System;
using com.dalrilia.remote.prc.xp;

namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// Web Link Document Wrapper which wraps com.dalrilia.remote.prc.xp.IXPWebLinkDocument
	/// </summary>
	internal class WebLinkDocumentWrapper : DocumentWrapper, IWebLinkDocument
	{
		private IXPWebLinkDocument wrappedInterface;

		/// <summary>
		/// The base receives the same reference, so the document members inherited from the base
		/// and GetLink act on one object.
		/// </summary>
		internal WebLinkDocumentWrapper( IXPWebLinkDocument wrappedInterface ) : base( wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface; 
		}
		
		/// <summary>
		/// Get the java object
		/// </summary>
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// <summary> 
		/// Returns the URL of this web link. Wraps 
		/// com.dalrilia.remote.prc.IWebLinkDocument.getLink
		/// </summary>			
		/// <returns>Returns the URL of this web link	</returns>
		public string GetLink()
		{
			// The link is returned as the remote side gives it, with no URL parsing or checking.
			System.String tempVal = wrappedInterface.getLink();
			return tempVal;
		}

		/// <summary>
		/// ToString Wrapper
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
