using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPDynamicDiscovery
	{
		private XPDynamicDiscovery() {}

		/// <summary> A new instance of the class named className from the assembly named assemblyName.</summary>
		public static Object GetObject(String className, String assemblyName)
		{
			try
			{
				return Activator.CreateInstance(assemblyName, className).Unwrap();
			}
			catch (Exception e)
			{
				throw XPException.GetInstance(e);
			}
		}
	}
}
