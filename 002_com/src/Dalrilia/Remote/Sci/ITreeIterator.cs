/*
 * Iterator over a location tree: initialize with data source settings, move to root, parent or a
 * location, list children, then close.
 */
using System.Globalization;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Sci
{
	public interface ITreeIterator
	{
		void Close();
		/// <summary>
		/// Child nodes carry their location strings, which MoveTo accepts.
		/// </summary>
		ITreeIteratorNode[] Children();
		CultureInfo GetLocale();
		string GetLocationName();
		string GetCurrentLocation();
		void InitializeIterator(NamedValueMap dataSourceSettings);
		bool IsAtRoot();
		void MoveTo(string location);
		void MoveToParent();
		void MoveToRoot();
	}

}
