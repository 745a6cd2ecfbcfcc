/*
 * Static access to the console output, and a flag that reports the .NET runtime.
 */
using System;
using System.IO;

namespace com.dalrilia.openfoundation.util
{
	public class XPSystem
	{
		private XPSystem() {}

		public static TextWriter Out { get { return Console.Out; } }
		public static bool IsRunningInDotNet() { return true; }
	}
}
