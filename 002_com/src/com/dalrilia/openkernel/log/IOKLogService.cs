using System;

namespace com.dalrilia.openkernel.log
{
	/// <summary> Hands out loggers for one logging application; disabled until Reconfigure
	/// names the application.</summary>
	public interface IOKLogService
	{
		/// <exception cref="OKLogInvalidNameException">the name is empty or not usable as a file name</exception>
		void Reconfigure(String applicationName, bool logToLocal);
		IOKLogComponent GetComponent(String componentName);
		IOKLogger GetLogger(IOKLogComponent component, String location);
	}
}
