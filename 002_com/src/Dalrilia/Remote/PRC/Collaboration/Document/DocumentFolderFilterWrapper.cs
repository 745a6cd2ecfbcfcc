/*
 * Adapts a native document folder filter to IDocumentFolderFilter and the generic query IFilter,
 * forwarding each property to the wrapped object. It works like DocumentFilterWrapper but has no
 * filter type. Query orders are rebuilt through DocumentFolderQueryOrder.CreateNativeQueryOrder on
 * get and unwrapped through GetUnderlyingObject on set. Getters catch nothing, and setters convert
 * only illegal-argument and null-pointer errors.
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
    /// <summary>A wrapper class for com.dalrilia.remote.prc.collaboration.document.IXPDocumentFolderFilter</summary>
    internal class DocumentFolderFilterWrapper :  IDocumentFolderFilter, Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        /// <summary>The native wrapped class</summary>
        private IXPDocumentFolderFilter wrappedInterface;
        
        /// <summary>Creates a new instance of the DocumentFolderFilterWrapper class</summary>
        /// <param name="wrappedInterface">The native wrapped class</param>
        public DocumentFolderFilterWrapper( IXPDocumentFolderFilter wrappedInterface)
        { 
            // The native filter is stored without a null check.
            this.wrappedInterface = wrappedInterface;
        }

		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}
	
			
        
        public Int32 MaximumResults
        {
            get
            {
                // Read straight from the native filter without a try block.
                return wrappedInterface.getMaximumResults();
            }

			set
			{
				try
				{
					// A native illegal-argument error becomes ArgumentException with the native
					// message.
					wrappedInterface.setMaximumResults(value);
				}
				catch (XPIllegalArgumentException e)
				{
					throw new System.ArgumentException(e.GetMessage());
				}
            }
		}
			
        
        public DocumentFolderQueryOrder[] QueryOrders
        {
            get
            {
				XPDocumentFolderQueryOrder[] x = wrappedInterface.getQueryOrders();
				// The result has the native length and order.
				DocumentFolderQueryOrder[] y = new DocumentFolderQueryOrder[x.Length];

				for(int i=0; i<x.Length; i++) 
				{
					DocumentFolderQueryOrder z = DocumentFolderQueryOrder.CreateNativeQueryOrder(x[i]);
					y[i] = z;
				}
                
				return y;
            }

			set
			{
				try
				{
					// A null value array throws NullReferenceException at value.Length, and a null
					// element throws at GetUnderlyingObject; neither comes from the native side.
					XPDocumentFolderQueryOrder[] x = new XPDocumentFolderQueryOrder[value.Length];
					for(int i=0; i<value.Length; i++) 
					{
						// The cast requires each underlying object to be an
						// XPDocumentFolderQueryOrder; any other type throws InvalidCastException,
						// which is not caught.
						XPDocumentFolderQueryOrder y = (XPDocumentFolderQueryOrder) value[i].GetUnderlyingObject();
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
				// Written straight to the native filter, with nothing cached here.
				wrappedInterface.setRestoreSecurity(value);
            }
		}
			
		public override String ToString()
		{
			return wrappedInterface.ToString();
		}

	}
}
