using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.wiki;

namespace Dalrilia.Remote.PRC.Collaboration.Wiki
{
	/// <summary>
	/// Exposes a back-end wiki page as IWikiPage. Each member forwards to the wrapped page and
	/// rethrows back-end exceptions as .NET ones: illegal state becomes InvalidOperationException,
	/// collaboration errors become CollaborationException, and remote errors become a SoapException
	/// with the server fault code.
	/// </summary>
	internal class WikiPageWrapper : IWikiPage
	{
		private IXPWikiPage wrappedInterface;

		public WikiPageWrapper(IXPWikiPage wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Hands back the wrapped back-end page so other wrappers can reach the native object.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		#region Dalrilia.Remote.PRC.Collaboration.IItem Members

		/// <summary>
		/// A string identifying the author of this item.
		/// </summary>
		public string Author
		{
			get
			{
				try
				{
					string returnValue = wrappedInterface.getAuthor();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// The containing project, which may be null. 
		/// </summary>
		/// <exception cref="Dalrilia.Remote.PRC.Collaboration.CollaborationException">
		///  Provider internal exception.
		/// </exception>
		public Dalrilia.Remote.PRC.Collaboration.Project.IProject ContainingProject
		{
			get
			{
				try
				{
					Dalrilia.Remote.PRC.Collaboration.Project.IProject returnValue  = null;
					// A null project from the back end stays null and is not wrapped, so callers
					// must handle a page with no containing project.
					com.dalrilia.remote.prc.collaboration.project.IXPProject nativeReturn2 = wrappedInterface.getContainingProject();
					if(nativeReturn2 != null) 
					{
						returnValue = new Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper(nativeReturn2);
					}
					else { returnValue = null; }
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch(XPCollaborationException e)
				{
					throw new CollaborationException(e.GetMessage());
				}
				catch(XPRemoteException e)
				{
					// Remote failures are reported as a server-side SOAP fault, so web-service
					// clients see them as a fault and not as a collaboration error.
					throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}
		}

		#endregion

		#region Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiPage Members

		/// <summary>
		/// Returns the content of this wiki page. 
		/// </summary>
		/// <remarks>
		/// The content, which the caller may change. 
		/// Wiki page content can contain arbitrary wiki and HTML markup.
		/// </remarks>
		public string Content
		{
			get
			{
				try
				{
					string returnValue = wrappedInterface.getContent();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}

			// Only the wrapped page changes here; nothing is persisted until Store is called.
			set
			{
				try
				{
					String nativeParam0 = value;
					wrappedInterface.setContent(nativeParam0);
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch(XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// The date this item was created. 
		/// </summary>
		public DateTime CreatedDate
		{
			get
			{
				try
				{
					DateTime returnValue ;
					XPDateTime nativeReturn2 = wrappedInterface.getCreatedDate();
					// The back-end date type is converted to DateTime; the cast assumes the
					// converter returns a DateTime for this input.
					returnValue = (DateTime)XP2NativeConverter.Convert(nativeReturn2);
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the name of this wiki page. 
		/// </summary>
		/// <remarks>
		/// The display name, which the caller may change. Wiki pages have the same namespace within a single workset, 
		/// so page names must be unique. 
		/// Page names can contain any ASCII alphanumeric character and must begin with a alpha character.
		/// </remarks>
		public string DisplayName
		{
			get
			{
				try
				{
					string returnValue = wrappedInterface.getDisplayName();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
			set
			{
				try
				{
					String nativeParam0 = value;
					// The rename applies only in memory until Store; names share one namespace per
					// workset, so Store may reject a duplicate.
					wrappedInterface.setDisplayName(nativeParam0);
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch(XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the unique ID of this wiki page. 
		/// </summary>
		/// <remarks>
		/// This ID is unique within a Wiki page's workset. Therefore, it should not be used to reference a 
		/// wiki page in a <code>ObjectReference</code> object.
		/// </remarks>
		public int ID
		{
			get
			{
				try
				{
					int returnValue = wrappedInterface.getID();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// The date this item was last modified. 
		/// </summary>
		public DateTime LastModified
		{
			get
			{
				try
				{
					DateTime returnValue ;
					XPDateTime nativeReturn2 = wrappedInterface.getLastModified();
					returnValue = (DateTime)XP2NativeConverter.Convert(nativeReturn2);
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns a string identifying the last person to edit this wiki page.
		/// </summary>
		public string LastModifiedBy
		{
			get
			{
				try
				{
					string returnValue = wrappedInterface.getLastModifiedBy();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the number of times this wiki page has been viewed. 
		/// </summary>
		public int NumberViews
		{
			get
			{
				try
				{
					int returnValue = wrappedInterface.getNumberViews();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Returns the object references associated with this wiki page. 
		/// </summary>
		/// <remarks>
		/// These references represent links from this wiki page to arbitrary other objects.
		/// The caller may change the returned object references and any changed references
		/// will be stored when the <code>store</code> method is called, which will cause this 
		/// list completely replace any existing item references. 
		/// If a caller stores null as an item reference, then the reference will be removed.
		/// Factories must handle properly returning a list containing null object references. 
		/// Providers may consider any null object references as "tombstones" and not return 
		/// them in the list retrieved.
		/// </remarks>
		/// <exception cref="Dalrilia.Remote.PRC.Collaboration.CollaborationException">
		///  Provider internal exception.
		/// </exception>
		public IObjectReference[] ObjectReferences
		{
			get
			{
				try
				{
					IObjectReference[] returnValue ;
					// The result array has the same length and order as the back-end array. A null
					// slot stays null and is not dropped, so a list of three with a null in the
					// middle comes back as three entries with the middle one null.
					IXPObjectReference[] nativeReturn0 = wrappedInterface.getObjectReferences(); ;
					returnValue = new IObjectReference[nativeReturn0.Length];
					for(int nativeReturnCounter1 = 0; nativeReturnCounter1 < nativeReturn0.Length; nativeReturnCounter1++)
					{
						IObjectReference nativeReturn2 = null;
						if (nativeReturn0[nativeReturnCounter1] != null) 
						{
							nativeReturn2 = new ObjectReferenceWrapper(nativeReturn0[nativeReturnCounter1]);
						}
						returnValue[nativeReturnCounter1] = nativeReturn2;
					}
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
				catch(XPCollaborationException e)
				{
					throw new CollaborationException(e.GetMessage());
				}
				catch(XPRemoteException e)
				{
					throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
				}
			}
		}

		/// <summary>
		/// Returns the revision of the wiki page. 
		/// </summary>
		/// <remarks>
		/// A new revision is recorded whenever a wiki page is edited. 
		/// Wiki page revisions can be used to historically reconstruct changes. 
		/// A provider maintains a pool of wiki page revisions. 
		/// The depth of that pool is a factory-specific property.
		/// </remarks>
		public int Revision
		{
			get
			{
				try
				{
					int returnValue = wrappedInterface.getRevision();
					return returnValue;
				}
				catch(XPIllegalStateException e)
				{
					throw new System.InvalidOperationException(e.GetMessage());
				}
			}
		}

		/// <summary>
		/// Stores any mutated content associated with this item. 
		/// </summary>
		/// <remarks>
		/// Any mutated content stored will be applied to the backing persistence store,
		///	committing potential state changes. 
		/// </remarks>
		/// <exception cref="Dalrilia.Remote.PRC.Collaboration.CollaborationException">
		///  Provider Internal or RuleViolation
		/// </exception>
		public void Store()
		{
			try
			{
				// Commits content, name and reference changes made through this wrapper's setters.
				// Rule violations from the back end arrive as CollaborationException.
				wrappedInterface.store();
			}
			catch(XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch(XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch(XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		#endregion

		public override string ToString()
		{
			// Delegates to the wrapped page, so the text is whatever the back end produces.
			return wrappedInterface.ToString();
		}

	}
}
