/*
 * Turns sequences into CustomList and into the record and data-contract types, each by passing the
 * sequence or list to a constructor.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Common.Extensions
{
    public static class EnumerableExtensions
    {
        public static CustomList<T> ToCustomList<T>(this IEnumerable<T> enumerable)
        {
            return new CustomList<T>(enumerable);
        }

        public static CustomListDataContract<T> ToCustomListDataContract<T>(this IEnumerable<T> enumerable)
        {
            // The sequence is first wrapped in a CustomList, and that list is what the
            // data-contract constructor receives.
            return new CustomListDataContract<T>(enumerable.ToCustomList<T>());
        }

        public static StringListDataRecord ToStringListDataRecord(this IEnumerable<string> enumerable)
        {
            return new StringListDataRecord(enumerable);
        }

        public static EntityIdListDataRecord ToEntityIdListDataRecord(this IEnumerable<long> enumerable)
        {
            return new EntityIdListDataRecord(enumerable);
        }
    }
}
