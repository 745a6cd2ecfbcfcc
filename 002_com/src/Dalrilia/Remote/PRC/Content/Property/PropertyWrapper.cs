/*
 * Wraps XP-prefixed property objects and a property manager behind the .NET-side interfaces
 * IBaseProperty, IBooleanProperty, IPropertyManager and related types, and forwards each property
 * read, property write and factory call to the stored object. Each wrapper keeps its target in a
 * private field that only the constructor sets. The typed wrappers pass the same reference to the
 * BasePropertyWrapper constructor, so the base field and the derived field point at one object.
 * PropertyManagerWrapper creates properties through its target and wraps each non-null result in
 * the matching wrapper class, returning null when the target returns null. Setters and factory
 * methods catch the XP null-pointer and illegal-argument exceptions and rethrow them as
 * NullReferenceException and ArgumentException, keeping only the message text; any other exception
 * passes through unchanged.
 */
using Dalrilia.Remote.PRC.Content.SelectionList;

namespace Dalrilia.Remote.PRC.Content.Property
{
	using System;
	using System.Web.Services;
    using System.Web.Services.Protocols;
	using System.ComponentModel;

    using com.dalrilia.remote.prc.content.selectionlist;
    using com.dalrilia.remote.prc.content.property;

	/// <summary>
	/// The BasePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class BasePropertyWrapper: IBaseProperty
	{
		/// <summary>
		/// The object that every member of this class forwards to. Only the constructor assigns it,
		/// so a wrapper stays bound to one target for its whole life.
		/// </summary>
		private IXPBaseProperty wrappedInterface;

		/// <summary>
		/// Stores the argument without a null check. If null is passed, every later property access
		/// and ToString call dereferences null and throws NullReferenceException, which none of the
		/// catch clauses here translate.
		/// </summary>
		public BasePropertyWrapper(IXPBaseProperty wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the wrapped object itself, typed as object. Other wrappers cast it back to the
		/// XP interface so it can be passed into XP calls, as CreateSelectionListProperty does with
		/// a selection list.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// The getter has no try block, so any exception from getDescription reaches the
				// caller untranslated, unlike in the setter below.
				System.String result = wrappedInterface.getDescription();
				// Both branches yield the same reference: a null from the wrapped object stays
				// null and any other string is returned as is. No empty-string substitution
				// happens.
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				// Only the two XP exception types are converted. The new exception takes its text
				// from GetMessage and does not keep the original as an inner exception, so the XP
				// stack trace is not carried across.
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					// If setDescription reports a null value through XPNullPointerException, the
					// caller sees a NullReferenceException with the same message text.
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					// Rejections of the value itself surface as ArgumentException. Callers
					// catching ArgumentException therefore handle invalid descriptions without
					// referring to XP types.
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				// Same read path as Description: no translation of exceptions, and null passes
				// through as null.
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// The value passes straight through. Whether null or an empty string is
					// accepted is decided only by setDisplayName on the wrapped object.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				// Name is read through getName on each access. Nothing is cached, so a change made
				// directly on the wrapped object shows up on the next read.
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// These catch clauses list the illegal-argument case first, the reverse of
					// Description and DisplayName. Each XP type still maps to the same .NET
					// exception as in those setters.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		/// <summary>
		/// The text comes entirely from the wrapped object's ToString, so printing a wrapper shows
		/// the wrapped object's representation, not the wrapper's type name.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}


	/// <summary>
	/// The BooleanPropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class BooleanPropertyWrapper: BasePropertyWrapper, IBooleanProperty
	{
		/// <summary>
		/// Holds the same reference that was passed to base(...), but typed as IXPBooleanProperty
		/// rather than IXPBaseProperty.
		/// </summary>
		private IXPBooleanProperty wrappedInterface;

		/// <summary>
		/// base(wrappedInterface) runs first and stores the reference in BasePropertyWrapper's
		/// private field; this constructor then stores it again here. Both fields therefore hold
		/// one object, and neither is checked for null.
		/// </summary>
		public BooleanPropertyWrapper(IXPBooleanProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Neither this method nor the base one is marked virtual or override, so this one hides
		/// the base version and the reference's static type decides which runs. Both return the
		/// same object because both fields were set from the same argument.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		/// <summary>
		/// Hides BasePropertyWrapper.Description in the same way. A call through a
		/// BooleanPropertyWrapper reference reaches this copy and a call through a
		/// BasePropertyWrapper reference reaches the base copy; both call getDescription on the
		/// same wrapped object.
		/// </summary>
		public string Description
		{			
			get {
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					// The exception mapping matches the base class: XPNullPointerException becomes
					// NullReferenceException and XPIllegalArgumentException becomes
					// ArgumentException.
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// Writes go to the shared wrapped object, so a value set here is also what the
					// hidden base DisplayName getter reads back.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// Name set through this wrapper changes the wrapped object directly. No copy
					// is held, so other wrappers around the same object see the new name.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		/// <summary>
		/// Hides nothing: this is an override of object.ToString, so every reference type reaches
		/// it, and it delegates to the same wrapped object as the base override.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}


	/// <summary>
	/// The DatePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class DatePropertyWrapper: BasePropertyWrapper, IDateProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPDateProperty. CreateDateProperty in
		/// PropertyManagerWrapper is the constructor's caller in this code.
		/// </summary>
		private IXPDateProperty wrappedInterface;

		/// <summary>
		/// The constructor order is base first, then this field. Passing one reference to both is
		/// what keeps the hidden members in step.
		/// </summary>
		public DatePropertyWrapper(IXPDateProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the IXPDateProperty reference; callers that need the XP type must cast it from
		/// object.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// Read-through with no translation of exceptions. A null description is returned
				// as null.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					// The value is forwarded unchanged, including null. The two caught XP
					// exceptions are rethrown as their .NET counterparts with the message only.
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// Same rule as the other DisplayName setters: validation happens only in the
					// wrapped object, and its two XP failure types are mapped.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// The catch order is illegal-argument first, then null-pointer, as in every
					// Name setter in this code.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		/// <summary>
		/// Delegates straight to the wrapped object, giving the same text as the base class's
		/// ToString.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		


	}

	/// <summary>
	/// The DoublePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class DoublePropertyWrapper: BasePropertyWrapper, IDoubleProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPDoubleProperty. It is set once and not
		/// reassigned.
		/// </summary>
		private IXPDoubleProperty wrappedInterface;

		/// <summary>
		/// Not null-checked. A null argument makes both the base and derived fields null, and
		/// members fail on first use.
		/// </summary>
		public DoublePropertyWrapper(IXPDoubleProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Hides the base getUnderlyingObject. It returns the identical object, so the choice
		/// between them changes only the static type of the caller's reference.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// Reads on every call with no caching. Exceptions from getDescription propagate as
				// thrown.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// Writes through to the wrapped object. The XP failures become
					// NullReferenceException or ArgumentException, and other exceptions are left
					// as thrown.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// Forwards the new name unchanged. Any validation of the name, such as a
					// uniqueness check, can only come from setName on the wrapped object.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}


	
	/// <summary>
	/// The FilePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class FilePropertyWrapper: BasePropertyWrapper, IFileProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPFileProperty, and assigned only by the
		/// constructor below.
		/// </summary>
		private IXPFileProperty wrappedInterface;

		/// <summary>
		/// Passes the reference to BasePropertyWrapper before storing it here, so the base and
		/// derived views cannot refer to different objects.
		/// </summary>
		public FilePropertyWrapper(IXPFileProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// Null from getDescription is returned as null. The getter adds no default value.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// The same two-case exception mapping as every other setter; the original XP
					// exception object is dropped after its message is copied.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// No trimming or normalising is applied to the name before it reaches setName.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}

	/// <summary>
	/// The ImagePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class ImagePropertyWrapper: BasePropertyWrapper, IImageProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPImageProperty.
		/// </summary>
		private IXPImageProperty wrappedInterface;

		/// <summary>
		/// The wrapped reference is shared with the base class through base(...). Nothing here is
		/// copied or converted.
		/// </summary>
		public ImagePropertyWrapper(IXPImageProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// A plain read-through of the description; null stays null.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// If setDisplayName throws XPIllegalArgumentException, the caller receives
					// ArgumentException whose message equals GetMessage() of the original.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// Name updates go straight to the wrapped image property. Only the two XP
					// exception types are translated.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}

	/// <summary>
	/// The IntegerPropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class IntegerPropertyWrapper: BasePropertyWrapper, IIntegerProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPIntegerProperty.
		/// </summary>
		private IXPIntegerProperty wrappedInterface;

		/// <summary>
		/// Like the other typed wrappers, this constructor relies on base(...) to fill the base
		/// field with the same reference.
		/// </summary>
		public IntegerPropertyWrapper(IXPIntegerProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the IXPIntegerProperty object typed as object. Callers cast it back before
		/// passing it to XP calls.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// The value passes through unchanged. Validation and the choice of which
					// exception to throw belong to the wrapped object.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// The same mapping as the other Name setters: XPIllegalArgumentException
					// becomes ArgumentException and XPNullPointerException becomes
					// NullReferenceException.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}

	/// <summary>
	/// The ItemCollectionPropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class ItemCollectionPropertyWrapper: BasePropertyWrapper, IItemCollectionProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPItemCollectionProperty. No collection
		/// contents are held in the wrapper itself.
		/// </summary>
		private IXPItemCollectionProperty wrappedInterface;

		/// <summary>
		/// Stores the reference twice, once through base(...) and once here, as in every typed
		/// wrapper in this code.
		/// </summary>
		public ItemCollectionPropertyWrapper(IXPItemCollectionProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// Read-through with null preserved and no exception translation.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// Writes through to the wrapped collection property. Only the two XP exception
					// types are converted.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// The name is forwarded unchanged; rejection comes only from setName.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}

		/// <summary>
		/// Delegates to the wrapped object's ToString, so the text matches what the base class
		/// would return.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		


	}


	/// <summary>
	/// The ItemReferencePropertyWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class ItemReferencePropertyWrapper: BasePropertyWrapper, IItemReferenceProperty
	{
		/// <summary>
		/// The same object as the base field, typed as IXPItemReferenceProperty.
		/// </summary>
		private IXPItemReferenceProperty wrappedInterface;

		/// <summary>
		/// base(...) runs first; both fields end up holding this one reference.
		/// </summary>
		public ItemReferencePropertyWrapper(IXPItemReferenceProperty wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		public string Description
		{			
			get {
				// Each read asks the wrapped object again. A null is returned as null.
				System.String result = wrappedInterface.getDescription();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDescription = value;
					wrappedInterface.setDescription(newDescription);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string DisplayName
		{			
			get {
				System.String result = wrappedInterface.getDisplayName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newDisplayName = value;
					// The same exception mapping as the other DisplayName setters. Exceptions
					// other than the two XP types are not caught.
					wrappedInterface.setDisplayName(newDisplayName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
			}
		}

		
		public string Name
		{			
			get {
				System.String result = wrappedInterface.getName();
				System.String stringResult = ((result == null) ? null: result);
				return stringResult;
			}
			set
			{
				try
				{
					System.String newName = value;
					// Forwards the new name unchanged; the wrapper keeps no copy of it.
					wrappedInterface.setName(newName);
					return;
				}
				catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
				{
					throw new System.ArgumentException(exc.GetMessage());
				}
				catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
				{
					throw new System.NullReferenceException(exc.GetMessage());
				}
			}
		}

		/// <summary>
		/// The text comes entirely from the wrapped object.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		

	}

	/// <summary>
	/// The PropertyManagerWrapper class constitutes the wrapper to the underlying Java object.
	/// </summary>	
	internal class PropertyManagerWrapper: IPropertyManager
	{
		/// <summary>
		/// The target of every Create call. This class does not derive from BasePropertyWrapper, so
		/// this is its only field.
		/// </summary>
		private IXPPropertyManager wrappedInterface;

		/// <summary>
		/// No null check. With a null target every Create call throws NullReferenceException from
		/// the dereference, and that exception passes through the catch clauses, which only handle
		/// XP types.
		/// </summary>
		public PropertyManagerWrapper(IXPPropertyManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the IXPPropertyManager object typed as object, for callers that need to hand it
		/// back to XP code.
		/// </summary>
		public object getUnderlyingObject(){
			return wrappedInterface;
		}

		/// <summary>
		/// Forwards name and description unchanged to createBooleanProperty. If the target returns
		/// object X, the caller gets new BooleanPropertyWrapper(X), whose getUnderlyingObject
		/// returns X; if the target returns null, the caller gets null.
		/// </summary>
		public IBooleanProperty CreateBooleanProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPBooleanProperty result = wrappedInterface.createBooleanProperty(inName, inDescription);
				// A new wrapper is built on every call, so two calls that return the same XP
				// object still give two distinct wrapper instances.
				IBooleanProperty booleanPropertyResult = ((result == null) ? null: new BooleanPropertyWrapper(result));
				return booleanPropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				// Failures inside createBooleanProperty that use the XP types become
				// ArgumentException or NullReferenceException, with only the message kept.
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IDateProperty CreateDateProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPDateProperty result = wrappedInterface.createDateProperty(inName, inDescription);
				// The result is wrapped in DatePropertyWrapper; a null result is returned as null
				// rather than as a wrapper around null.
				IDateProperty dateTimePropertyResult = ((result == null) ? null: new DatePropertyWrapper(result));
				return dateTimePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}
	
		public IDoubleProperty CreateDoubleProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPDoubleProperty result = wrappedInterface.createDoubleProperty(inName, inDescription);
				// Same pattern: a non-null IXPDoubleProperty becomes a DoublePropertyWrapper, and
				// null stays null.
				IDoubleProperty doublePropertyResult = ((result == null) ? null: new DoublePropertyWrapper(result));
				return doublePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IFileProperty CreateFileProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPFileProperty result = wrappedInterface.createFileProperty(inName, inDescription);
				// A non-null result is wrapped in FilePropertyWrapper, which also fills the
				// BasePropertyWrapper field with the same object.
				IFileProperty filePropertyResult = ((result == null) ? null: new FilePropertyWrapper(result));
				return filePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IImageProperty CreateImageProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPImageProperty result = wrappedInterface.createImageProperty(inName, inDescription);
				// Wraps a non-null IXPImageProperty in ImagePropertyWrapper. No other handling is
				// done on the returned object.
				IImageProperty imagePropertyResult = ((result == null) ? null: new ImagePropertyWrapper(result));
				return imagePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IIntegerProperty CreateIntegerProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPIntegerProperty result = wrappedInterface.createIntegerProperty(inName, inDescription);
				// Wraps a non-null IXPIntegerProperty in IntegerPropertyWrapper; null passes
				// through.
				IIntegerProperty IntegerPropertyResult = ((result == null) ? null: new IntegerPropertyWrapper(result));
				return IntegerPropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IItemCollectionProperty CreateItemCollectionProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPItemCollectionProperty result = wrappedInterface.createItemCollectionProperty(inName, inDescription);
				// Wraps a non-null IXPItemCollectionProperty in ItemCollectionPropertyWrapper;
				// null passes through.
				IItemCollectionProperty itemCollectionPropertyResult = ((result == null) ? null: new ItemCollectionPropertyWrapper(result));
				return itemCollectionPropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public IItemReferenceProperty CreateItemReferenceProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				IXPItemReferenceProperty result = wrappedInterface.createItemReferenceProperty(inName, inDescription);
				// Wraps a non-null IXPItemReferenceProperty in ItemReferencePropertyWrapper; null
				// passes through.
				IItemReferenceProperty itemReferencePropertyResult = ((result == null) ? null: new ItemReferencePropertyWrapper(result));
				return itemReferencePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}
	
		/// <summary>
		/// The only factory here that takes a .NET wrapper as input. It must unwrap the selection
		/// list before calling the XP factory, then wrap the returned property.
		/// </summary>
		public ISelectionListProperty CreateSelectionListProperty(string name, string description, ISelectionList selectionList)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				// The argument must be null or a SelectionListWrapper. The direct cast throws
				// InvalidCastException for any other ISelectionList implementation, and since that
				// is not one of the two caught types it reaches the caller unchanged. Null is
				// passed on as null, not rejected here.
				IXPSelectionList inSelectionList = ((selectionList == null) ? null: (IXPSelectionList)((SelectionListWrapper)selectionList).getUnderlyingObject());
				// Receives the XP selection list taken from the wrapper. If the target rejects a
				// null list, that surfaces through the XP exception mapping below.
				IXPSelectionListProperty result = wrappedInterface.createSelectionListProperty(inName, inDescription, inSelectionList);
				// A non-null result is wrapped in SelectionListPropertyWrapper; a null result is
				// returned as null.
				ISelectionListProperty selectionListPropertyResult = ((result == null) ? null: new SelectionListPropertyWrapper(result));
				return selectionListPropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public ITextBlockProperty CreateTextBlockProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				// Wraps a non-null IXPTextBlockProperty in TextBlockPropertyWrapper; null passes
				// through.
				IXPTextBlockProperty result = wrappedInterface.createTextBlockProperty(inName, inDescription);
				ITextBlockProperty textBlockPropertyResult = ((result == null) ? null: new TextBlockPropertyWrapper(result));
				return textBlockPropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		public ITextLineProperty CreateTextLineProperty(string name, string description)
		{
			try
			{
				System.String inName = name;
				System.String inDescription = description;
				// Wraps a non-null IXPTextLineProperty in TextLinePropertyWrapper; null passes
				// through.
				IXPTextLineProperty result = wrappedInterface.createTextLineProperty(inName, inDescription);
				ITextLineProperty textLinePropertyResult = ((result == null) ? null: new TextLinePropertyWrapper(result));
				return textLinePropertyResult;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException exc)
			{
				throw new System.ArgumentException(exc.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException exc)
			{
				throw new System.NullReferenceException(exc.GetMessage());
			}
		}

		/// <summary>
		/// Delegates to the wrapped manager's ToString, like every wrapper in this code.
		/// </summary>
		public override string ToString()
			{
			return wrappedInterface.ToString();
			}
		
		
	}
}
