/*
 * Adapts a native document filter to both IDocumentFilter and the generic query IFilter,
 * forwarding each property to the wrapped object. The filter type crosses the boundary as an
 * integer, parsed into the native type on set and cast back from the native object on get. Query
 * orders are converted element by element: the getter builds DocumentQueryOrder values through
 * CreateNativeQueryOrder, and the setter unwraps each one through GetUnderlyingObject. Getters do
 * not catch anything, and setters convert only the native errors listed beside them.
 */
using System;
using Dalrilia.Remote;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.discussion;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>A wrapper class for com.dalrilia.remote.prc.collaboration.document.IXPDocumentFilter</summary>
    internal class DocumentFilterWrapper :  IDocumentFilter, Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        /// <summary>The native wrapped class</summary>
        private IXPDocumentFilter wrappedInterface;
        
        /// <summary>Creates a new instance of the DocumentFilterWrapper class</summary>
        /// <param name="wrappedInterface">The native wrapped class</param>
        public DocumentFilterWrapper( IXPDocumentFilter wrappedInterface)
        { 
            // The native filter is stored without a null check.
            this.wrappedInterface = wrappedInterface;
        }

		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}
	
			
        
        public Dalrilia.Remote.PRC.Collaboration.Document.DocumentFilterTypes FilterType
        {
            get
            {
				// This getter has no try block, so any native exception reaches the caller
				// unconverted; the result is cast from the native object to DocumentFilterTypes by
				// unboxing.
				XPDocumentFilterType x = wrappedInterface.getFilterType();
                return (Dalrilia.Remote.PRC.Collaboration.Document.DocumentFilterTypes) x.getNativeObject();
            }

			set
			{
				try
				{
					// For example, a DocumentFilterTypes member with value 1 is sent as
					// XPDocumentFilterType.parse(1), so the enum numbering must match the native
					// one.
					XPDocumentFilterType x = XPDocumentFilterType.parse((int) value);
					wrappedInterface.setFilterType(x);
				}
				catch (XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
            }
		}
			
        
        public Int32 MaximumResults
        {
            get
            {
                return wrappedInterface.getMaximumResults();
            }

			set
			{
				try
				{
					// A native rejection of the value, such as an out-of-range count, surfaces as
					// ArgumentException carrying the native message.
					wrappedInterface.setMaximumResults(value);
				}
				catch (XPIllegalArgumentException e)
				{
					throw new System.ArgumentException(e.GetMessage());
				}
            }
		}
			
        
        public DocumentQueryOrder[] QueryOrders
        {
            get
            {
				XPDocumentQueryOrder[] x = wrappedInterface.getQueryOrders();
				// The array keeps the native length and order, with each element built by
				// CreateNativeQueryOrder.
				DocumentQueryOrder[] y = new DocumentQueryOrder[x.Length];

				for(int i=0; i<x.Length; i++) 
				{
					DocumentQueryOrder z = DocumentQueryOrder.CreateNativeQueryOrder(x[i]);
					y[i] = z;
				}
                
				return y;
            }

			set
			{
				try
				{
					// value.Length is read before the try can convert anything, so a null array
					// throws the runtime's own NullReferenceException; a null element fails the
					// same way at GetUnderlyingObject.
					XPDocumentQueryOrder[] x = new XPDocumentQueryOrder[value.Length];
					for(int i=0; i<value.Length; i++) 
					{
						// Each order's underlying object must be an XPDocumentQueryOrder,
						// otherwise the cast throws InvalidCastException, which is not caught.
						XPDocumentQueryOrder y = (XPDocumentQueryOrder) value[i].GetUnderlyingObject();
						x[i] = y;
					}
					wrappedInterface.setQueryOrders(x);
				}
				catch (XPIllegalArgumentException e)
				{
					throw new System.ArgumentException(e.GetMessage());
				}
				catch (XPNullPointerException e)
				{
					throw new System.NullReferenceException(e.GetMessage());
				}
            }
		}
			
        
        public Boolean RestoreSecurity
        {
            get
            {
                return wrappedInterface.isRestoreSecurity();
            }

			set
			{
				// Forwarded without a try block, so any native error passes through unchanged.
				wrappedInterface.setRestoreSecurity(value);
            }
		}
			
		public override String ToString()
		{
			return wrappedInterface.ToString();
		}

	}
}
