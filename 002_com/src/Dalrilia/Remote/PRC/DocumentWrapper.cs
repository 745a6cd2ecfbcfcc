using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DocumentWrapper
	///
	/// Provides a client side representation of a file in the document repository. Document methods operate on an individual document.
	/// This represents either a remote or a web link-only document.
	///
	/// <p> DocumentWrapper is a black box, hence it will not be communicating
	/// to the remote server after every method call made on it. Instead it will be communicate
	/// to the remote server just before smart object returns or when a network call
	/// is made one the smart object.
	///
	/// </summary>
	///
	/// <seealso cref="">IXPDocument
	///
	/// </seealso>
	internal class DocumentWrapper:IDocument
	{
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		private com.dalrilia.remote.prc.xp.IXPDocument wrappedInterface;
		internal DocumentWrapper(com.dalrilia.remote.prc.xp.IXPDocument wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary> Gets the document ID, which uniquely identifies the document in the document repository.
		///
		/// </summary>
		/// <returns> the document id
		///
		/// </returns>
		public int GetID()
		{
			try
			{
				// The underlying object can throw an illegal-state error here, surfaced as
				// InvalidOperationException, for instance for a document that has not yet been
				// saved and so has no ID.
				int wrapped = wrappedInterface.getID();
				int result = wrapped;
				return result;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}
		
		/// <summary> Gets the parent folder id for this document.
		///
		/// </summary>
		/// <returns> parent folder id
		///
		/// </returns>
		public int GetParentFolderID()
		{
			int wrapped = wrappedInterface.getParentFolderID();
			int result = wrapped;
			return result;
		}
		
		/// <summary> Gets the Data Source ID of the type of document in the portal.
		///
		/// </summary>
		/// <returns> document type id
		///
		/// </returns>
		public int GetDataSourceID()
		{
			int wrapped = wrappedInterface.getDataSourceID();
			int result = wrapped;
			return result;
		}

		/// <summary> Gets the language of the document.
		///
		/// </summary>
		/// <returns> language of document
		///
		/// </returns>
		public string GetLanguage()
		{
			string wrapped = wrappedInterface.getLanguage();
			string result = wrapped;
			return result;
		}
		
		/// <summary> Sets the language of the document.
		///
		/// </summary>
		/// <param name="language">language of document
		///
		/// </param>
		public void SetLanguage(string language)
		{
			string languageTmp = language;
			wrappedInterface.setLanguage(languageTmp);
		}
		
		/// <summary> Sets a name for the document that will override the one that is gathered.
		///
		/// </summary>
		/// <param name="">overriden name of document
		///
		/// </param>
		public void SetOverrideName(string name)
		{
			string nameTmp = name;
			wrappedInterface.setOverrideName(nameTmp);
		}
		
		/// <summary> Sets a description for the document that will override the one that is gathered.
		///
		/// </summary>
		/// <param name="description">The description to use
		///
		/// </param>
		public void SetOverrideDescription(string description)
		{
			string descriptionTmp = description;
			wrappedInterface.setOverrideDescription(descriptionTmp);
		}
		
		/// <summary> Saves (or updates) the document in the document repository. If the document is new then an id is generated for the new
		/// document in the document repository.
		///
		/// </summary>
		/// <returns> id of document in the document repository. New id for new documents.
		///
		/// </returns>
		public int Save()
		{
			try
			{
				// Saving is the call that reaches the server; the setters above only change the
				// local object until then.
				int wrapped = wrappedInterface.save();
				int result = wrapped;
				return result;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException e)
			{
				// Errors from Save are surfaced in three ways: a malformed URL becomes
				// HttpException, a remote failure becomes PortalException or SoapException, and an
				// illegal state becomes InvalidOperationException.
				throw new System.Web.HttpException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
		}

		public  override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
