using System;

namespace Quavovik.Dratenix.Proxy
{
	public interface IProxyResponse
	{
		/// <summary>
		/// Sets the given object as the value of the specified setting.
		/// 
		/// If a setting of the given name does not exist in the registered proxy
		/// object this method returns null.
		/// 
		/// If an object is specified as the value for a setting, the setting will
		/// be treated as a scoped setting. Scoped settings are used to provide
		/// additional data that can be referenced within the generated markup from
		/// a proxy. 
		/// </summary>
		/// <param name="name">*String* that specifies the name of the setting.</param>
		/// <param name="value">*String* that specifies the to be set.</param>
		/// <returns>*String* corresponding to the set value of the specified setting.</returns>
		String SetSetting(String name, String value);

		/// <summary>
		/// Removes any value binding that had been previously set using SetSetting and returns it.
		/// 
		/// If no value binding of the given name existed, this method returns null.
		/// </summary>
		/// <param name="name">*String* that specifies the name of the setting.</param>
		/// <returns>*String* corresponding to the removed setting's value.</returns>
		String RemoveSetting(String name);
	}
}
