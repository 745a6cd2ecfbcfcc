/*
 * Lookup of values by name; the integer and date getters return Object rather than value types,
 * and GetNames enumerates the names.
 */
using System;
using System.Collections;
using System.Web.Services;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Represents a key-value mapping of properties.</summary>
    public interface IExtendedData
    {
        string GetStringValue(String name);
        Object GetIntegerValue(String name);
        int[] GetIntArrayValue(String name);
        Object GetDateValue(String name);
        Object GetValue(String name);
        IEnumerator GetNames();
    }
}
