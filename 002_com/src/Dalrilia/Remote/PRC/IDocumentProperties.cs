/*
 * Property values keyed by integer ID, with typed getters and setters for string, int, date and
 * double, a HasValue check and Remove.
 */
using System;

namespace Dalrilia.Remote.PRC
{
    public interface IDocumentProperties
    {
        int[] GetIDs();
        /// <summary>
        /// Untyped read; the typed getters below return value types for int, date and double.
        /// </summary>
        Object GetValue(int propertyID);
        string GetStringValue(int propertyID);
        void SetStringValue(int propertyID, string value);
        int GetIntegerValue(int propertyID);
        void SetIntegerValue(int propertyID, int value);
        System.DateTime GetDateValue(int propertyID);
        void SetDateValue(int propertyID, System.DateTime value);
        double GetDoubleValue(int propertyID);
        void SetDoubleValue(int propertyID, double value);
        bool HasValue(int propertyID);
        void Remove(int propertyID);
    }
}
