using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;

namespace Dalrilia.Remote.PRC.Collaboration
{
	/// <summary>
	/// Annotation Interface
	/// </summary>
	/// <remarks>
	/// This interface is implemented by the PRC Collaboration wrapper for the corresponding Java interface
	/// IAnnotation.
	/// </remarks>
	internal class AnnotationWrapper : IAnnotation
	{
		/// <summary>
		/// Unlike the wiki page wrapper, this class catches nothing, so back-end exceptions reach
		/// the caller untranslated.
		/// </summary>
		private IXPAnnotation wrappedInterface;

		public AnnotationWrapper(IXPAnnotation wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		#region Dalrilia.Remote.PRC.Collaboration.IAnnotation Members

		/// <summary>
		/// Returns the string identifying the user who annotated.
		/// </summary>
		public string Author
		{
			get
			{
				string returnValue = wrappedInterface.getAuthor();
				return returnValue;
			}
		}

		/// <summary>
		/// Returns the string of the comment. 
		/// </summary>
		public string Content
		{
			get
			{
				string returnValue = wrappedInterface.getContent();
				return returnValue;
			}
		}

		/// <summary>
		/// Returns the date when the comment was posted. 
		/// </summary>
		public DateTime CreatedDate
		{
			get
			{
				DateTime returnValue ;
				com.dalrilia.openfoundation.util.XPDateTime nativeReturn2 = wrappedInterface.getCreatedDate();
				// The cast assumes the converter returns a DateTime for the back-end date.
				returnValue = (DateTime)XP2NativeConverter.Convert(nativeReturn2);
				return returnValue;
			}
		}

		/// <summary>
		/// Returns the ID of the item that was annotated. 
		/// </summary>
		public int ParentID
		{
			get
			{
				// This is the ID of the annotated item and not of the annotation itself.
				int returnValue = wrappedInterface.getParentID();
				return returnValue;
			}
		}

		#endregion

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
