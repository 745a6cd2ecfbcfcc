using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DocumentPropertiesWrapper
	///
	/// Provides access to a document's metadata, which are defined by the properties in the document's document type.
	///
	/// <p> DocumentPropertiesWrapper is a black box, hence it will not be communicating
	/// to the remote server after every method call made on it. Instead it will be communicate
	/// to the remote server just before smart object returns or when a network call
	/// is made on the smart object.
	///
	/// </summary>
	///
	/// <seealso cref="">IXPDocumentProperties
	///
	/// </seealso>
	internal class DocumentPropertiesWrapper:IDocumentProperties
	{
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}
		private com.dalrilia.remote.prc.xp.IXPDocumentProperties wrappedInterface;
		
		/// <summary> This method is not documented as it should not be used
		/// when coding against Foundation Server.
		///
		/// </summary>
		internal DocumentPropertiesWrapper(com.dalrilia.remote.prc.xp.IXPDocumentProperties wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		public int[] GetIDs()
		{
			// The array comes straight from the underlying object with no copy made in this
			// wrapper.
			int[] wrapped = wrappedInterface.getIDs();
			int[] result = wrapped;
			return result;
		}
		
		public System.Object GetValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			System.Object wrapped = wrappedInterface.getValue(propertyIDTmp);
			// Generic values go through XP2NativeConverter so callers receive native .NET types;
			// the typed getters below skip that conversion.
			System.Object result = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(wrapped);
			return result;
		}
		
		public string GetStringValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			string wrapped = wrappedInterface.getStringValue(propertyIDTmp);
			string result = wrapped;
			return result;
		}
		
		public void SetStringValue(int propertyID, string value)
		{
			int propertyIDTmp = propertyID;
			string valueTmp = value;
			wrappedInterface.setStringValue(propertyIDTmp, valueTmp);
		}
		
		public int GetIntegerValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			int wrapped = wrappedInterface.getIntegerValue(propertyIDTmp);
			int result = wrapped;
			return result;
		}
		
		public void SetIntegerValue(int propertyID, int value)
		{
			int propertyIDTmp = propertyID;
			int valueTmp = value;
			wrappedInterface.setIntegerValue(propertyIDTmp, valueTmp);
		}
		
		public System.DateTime GetDateValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			com.dalrilia.openfoundation.util.XPDateTime wrapped = wrappedInterface.getDateValue(propertyIDTmp);
			// A null XPDateTime from the underlying getter, for example when the property has no
			// value, throws NullReferenceException here; call HasValue first.
			System.DateTime result = wrapped.GetUnderlyingObject();
			return result;
		}
		
		public void SetDateValue(int propertyID, System.DateTime value)
		{
			int propertyIDTmp = propertyID;
			com.dalrilia.openfoundation.util.XPDateTime valueTmp = new com.dalrilia.openfoundation.util.XPDateTime(value);
			wrappedInterface.setDateValue(propertyIDTmp, valueTmp);
		}
		
		public double GetDoubleValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			double wrapped = wrappedInterface.getDoubleValue(propertyIDTmp);
			double result = wrapped;
			return result;
		}
		
		public void SetDoubleValue(int propertyID, double value)
		{
			int propertyIDTmp = propertyID;
			double valueTmp = value;
			wrappedInterface.setDoubleValue(propertyIDTmp, valueTmp);
		}
		
		public bool HasValue(int propertyID)
		{
			int propertyIDTmp = propertyID;
			bool wrapped = wrappedInterface.hasValue(propertyIDTmp);
			bool result = wrapped;
			return result;
		}
		
		public void Remove(int propertyID)
		{
			int propertyIDTmp = propertyID;
			wrappedInterface.remove(propertyIDTmp);
		}
		
		public  override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
