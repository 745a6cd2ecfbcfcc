/*
 * One search result, with field values read by Field as string, int, float, date or object.
 */
using System;
using System.Collections;

namespace Dalrilia.Remote.PRC.Search
{
	public interface ISearchResult
	{
		IEnumerator GetFields();
		/// <summary>
		/// FieldExists lets callers test a field before calling a typed getter.
		/// </summary>
		bool FieldExists(Field field);
		string GetFieldAsString(Field field);
		int GetFieldAsInt(Field field);
		float GetFieldAsFloat(Field field);
		DateTime GetFieldAsDate(Field field);
		object GetFieldAsObject(Field field);
	}

}
