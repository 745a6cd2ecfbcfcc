/*
 * Single shared version object: the private constructor runs once for the static field, and
 * GetEDKVersion returns that instance with its fixed major, minor and service-pack doubles.
 */
using System;
namespace Dalrilia.Remote
{
	public class Version
	{
		private static Version version = new Version();
		private double majorVersionNumber;
		private double minorVersionNumber;
		private double servicePackVersionNumber;
		
		private Version()
		{
			majorVersionNumber = 10.0;
			minorVersionNumber = 3.3;
			servicePackVersionNumber = 0.0;
		}
		
		public static Version GetEDKVersion()
		{
			return version;
		}
		
		public double GetMajorVersionNumber()
		{
			return majorVersionNumber;
		}
		
		public double GetMinorVersionNumber()
		{
			return minorVersionNumber;
		}
		
		public double GetServicePackVersionNumber()
		{
			return servicePackVersionNumber;
		}
		
		public override System.String ToString()
		{
			// This returns a literal and does not read the numeric fields, so changing them leaves
			// this text unchanged.
			return "10.3.3.0.0_368718 (March 23 2011)";
		}
	}
}
