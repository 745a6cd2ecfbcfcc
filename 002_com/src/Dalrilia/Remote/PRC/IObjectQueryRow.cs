/*
 * Getters for one object's fields: fixed ones such as name, ID and class, and ones keyed by
 * ObjectProperty. Dates and integers come back as Object, not as value types.
 */
using System;

namespace Dalrilia.Remote.PRC
{
    /// <summary>A row in an <see cref="IObjectQuery"/>, represents the properties
    /// of a single object.</summary>
    public interface IObjectQueryRow
    {
        string GetName();
        string GetDescription();
        int GetID();
        ObjectClass GetObjectClass();
        int GetParentFolderID();

        /// <summary>
        /// Returned as object, not DateTime.
        /// </summary>
        object GetLastModified();
        object GetCreated();
        int GetOwner();


        string GetStringValue(ObjectProperty prop);
        Object GetIntegerValue(ObjectProperty prop);
        Object GetDateValue(ObjectProperty prop);
        int[] GetIntArrayValue(ObjectProperty prop);
        Object GetValue(ObjectProperty prop);
        IExtendedData GetExtendedData();
    }
}
