/*
 * Checks whether a data reader's current result has a named column, comparing names
 * case-insensitively under the invariant culture.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Extensions
{
    public static class DataReaderExtensions
    {
        public static bool HasColumn(this IDataReader dr, string columnName)
        {
            for (int i = 0; i < dr.FieldCount; i++)
            {
                if (dr.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }

            return false;
        }
    }
}
