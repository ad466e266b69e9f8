/*
 * Collection helpers for null or empty checks, flattening nested lists, positional lookups,
 * delimited strings, chunking, and single-column SqlDataRecord streams. The positional lookups
 * find the item with IndexOf, so with duplicates the first copy decides. The SqlDataRecord
 * producers are lazy iterators that reuse one record object, so each record must be read before
 * the next is requested.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace System.Collections.Generic
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// A null reference counts the same as a collection with no elements.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this ICollection<T> instance)
        {
            return instance == null || instance.Count == 0;
        }

        /// <summary>
        /// The item is added only when Contains reports it absent, so an equal item already present
        /// is skipped; on a List that check is a linear scan on every call.
        /// </summary>
        public static void AddIfNew<T>(this ICollection<T> instance, T item)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            if(!instance.Contains(item))
            {
                instance.Add(item);
            }
        }

        /// <summary>
        /// Appends the items of each inner list in order to a new ListT. T appears only in the
        /// constraint, so callers must give both type arguments explicitly.
        /// </summary>
        public static ListT Converge<T, ListT>(this IEnumerable<ListT> listOfLists) where ListT : IList<T>, new()
        {
            if (listOfLists == null)
                throw new ArgumentNullException("listOfLists");

            ListT instance = new ListT();

            foreach(var list in listOfLists)
            {
                foreach(var item in list)
                {
                    instance.Add(item);
                }
            }

            return instance;
        }
        
        /// <summary>
        /// Flattens the lists in order into a List&lt;T&gt;; e.g. [[1,2],[3]] gives [1,2,3].
        /// </summary>
        public static IList<T> Converge<T>(this IEnumerable<IList<T>> listOfLists)
        {
            if (listOfLists == null)
                throw new ArgumentNullException("listOfLists");

            IList<T> instance = new List<T>();

            foreach (var list in listOfLists)
            {
                foreach (var item in list)
                {
                    instance.Add(item);
                }
            }

            return instance;
        }

        /// <summary>
        /// Returns default(T) both when the item is first (index 0) and when it is missing (index
        /// -1), so a null or zero result does not tell those cases apart; [a,b,c] with c gives b.
        /// </summary>
        public static T PreviousItem<T>(this IList<T> items, T item)
        {
            T value = default(T);

            int index = items.IndexOf(item);

            if(index > 0)
            {
                value = items[index - 1];
            }

            return value;
        }

        /// <summary>
        /// When the item is missing, IndexOf gives -1 and an empty list is
        /// returned.
        /// </summary>
        public static IList<T> PreviousItems<T>(this IList<T> items, T item)
        {
            var index = items.IndexOf(item);
            // The capacity is clamped at zero because the index is -1 for a missing item, and a
            // negative capacity would throw.
            var previous = new List<T>(Math.Max(index, 0));
            for(int i = 0; i < index; i++)
            {
                previous.Add(items[i]);
            }
            return previous;
        }

        public static IList<T> Foward<T>(this IList<T> items, T item)
        {
            // A missing item gives index -1, so the capacity becomes Count + 1, the loop starts at
            // 0 and the whole list is copied; [a,b,c] with a gives [b,c].
            var index = items.IndexOf(item);
            var foward = new List<T>(items.Count - index);
            for (int i = index + 1; i < items.Count; i++)
            {
                foward.Add(items[i]);
            }
            return foward;
        }

        public static bool IsLastItem<T>(this IList<T> itens, T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // The first occurrence decides, so [a,b,a] with a gives false.
            return itens.IndexOf(item) == (itens.Count - 1);
        }

        public static string ToDelimitedString<T>(this IList<T> list, string delimiter)
        {
            return ToDelimitedString(list, null, delimiter);
        }

        public static string ToDelimitedString<T>(this IList<T> list, Func<T, string> toString, string delimiter)
        {
            if (list == null)
                throw new ArgumentNullException("list");

            var builder = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                T item = list[i];
                string value = string.Empty;

                // Null items become an empty string, so the converter is never called with null.
                if (item != null)
                    value = toString == null ? item.ToString() : toString(item);

                // Passes whether this is the final index, the only point where the flag is true.
                builder.AppendDelimiter(value, delimiter, i == (list.Count - 1));
            }

            return builder.ToString();
        }

        public static void Each<T>(this IEnumerable<T> instance, Action<T> action)
        {
            foreach(var item in instance)
            {
                action(item);
            }
        }

        /// <summary>
        /// The index counts from 0 in enumeration order.
        /// </summary>
        public static void Each<T>(this IEnumerable<T> instance, Action<T, int> action)
        {
            int index = 0;
            foreach(var item in instance)
            {
                action(item, index++);
            }
        }

        public static CustomList<string> ToStringList<T>(this IList<T> list)
        {
            CustomList<string> stringList = new CustomList<string>(list.Count);

            foreach (T item in list)
            {
                stringList.Add(item.ToString());
            }

            return stringList;
        }

        /// <summary>
        /// Splits the list into consecutive chunks of chunkSize items, with the remainder in the
        /// last chunk: 5 items with size 2 give chunks of 2, 2 and 1. An empty list gives no
        /// chunks.
        /// </summary>
        public static IList<IList<T>> DivideInChunk<T>(this IList<T> list, int chunkSize)
        {
            var chunks = new List<IList<T>>();
            var index = 0;
            var counter = 0;
            List<T> currentChunk = null;

            if (chunkSize == 0)
            {
                // With a size of 0 the input list itself is returned as the only chunk, not a
                // copy.
                chunks.Add(list);
                return chunks;
            }

            foreach (var item in list)
            {
                // A new chunk opens only when an item arrives after the counter resets, so an
                // exact multiple leaves no empty chunk at the end.
                if (counter == 0)
                {
                    currentChunk = new List<T>();
                    chunks.Add(currentChunk);
                }

                currentChunk.Add(item);

                counter++;
                if (counter == chunkSize)
                {
                    counter = 0;
                    index++;
                }
            }

            return chunks;
        }

        public static IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> ToIntTable(this IEnumerable<int> ids)
        {
            // A single record with one Int column named Id is overwritten on each step, so
            // buffering the sequence with something like ToList leaves every element holding the
            // last value.
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.Int));

            foreach (var tag in ids)
            {
                int tagId = tag;
                rec.SetInt32(0, tagId);
                yield return rec;
            }
        }

        public static IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> ToIntListTable(this IEnumerable<int> ints)
        {
            // Same reuse of one record as ToIntTable, but the column is named Value.
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.Int));

            foreach (var anInt in ints)
            {
                int anIntValue = anInt;
                rec.SetInt32(0, anIntValue);
                yield return rec;
            }
        }

        public static IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> ToHashCodeListTable<T>(this IEnumerable<T> enumValues)
        {
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.Int));

            foreach (var value in enumValues)
            {
                // Each element's GetHashCode result is what gets stored, not the element itself.
                rec.SetInt32(0, value.GetHashCode());
                yield return rec;
            }
        }

        public static IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> ToSqlDataRecord(this IEnumerable<long> ids)
        {
            // Same reuse of one record, here with a BigInt column named Id filled through
            // SetInt64.
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt));

            foreach (var id in ids)
            {
                long idValue = id;
                rec.SetInt64(0, idValue);
                yield return rec;
            }
        }
    }
}
