/*
 * Turns GlobalSearchResultItem entities into streams of SqlDataRecord rows for bulk procedures,
 * and wraps plain ids for bulk deletion. Each enumerator defines the column metadata once, then
 * for each entity overwrites every column of one shared record and yields it, so a consumer must
 * read each row before moving on. Insert rows carry twelve data columns; update rows carry the
 * first eleven of those, then Id, VersionNumber and a zero-based RowIdx. The column order, types
 * and lengths here must match the table type the receiving procedure declares, or the rows will
 * not map. The repository's CreateInsertTable and CreateUpdateTable return the two
 * record-producing classes.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /// <summary>
    /// Class to implement bulk insertion of entities.
    /// </summary>
    public class GlobalSearchResultItemInsertTable : InsertTable<GlobalSearchResultItem>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Creates a new DataInsertTable.
        /// </summary>
        public GlobalSearchResultItemInsertTable()
            : base()
        {
        }
        /// <summary>
        /// Creates a new DataInsertTable.
        /// </summary>
        /// <param name="list">Items to add to the insert table</param>
        public GlobalSearchResultItemInsertTable(IEnumerable<GlobalSearchResultItem> list)
#pragma warning disable IE0007 // Recursive constructor usage
            : base(list)
#pragma warning restore IE0007 // Recursive constructor usage
        {

        }

        /// <summary>
        /// Gets the enumerator of the SqlDataRecord list with all entities in the table.
        /// </summary>
        /// <returns>Gets the enumerator of the SqlDataRecords</returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Define Metadata for the Table Type.
            SqlDataRecord entityType = new SqlDataRecord(
                new SqlMetaData("NieId", SqlDbType.NVarChar, 100),
                new SqlMetaData("Reference", SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
                new SqlMetaData("Type", SqlDbType.NVarChar, 100),
                new SqlMetaData("NieClassName", SqlDbType.NVarChar, 100),
                new SqlMetaData("State", SqlDbType.NVarChar, 100),
                new SqlMetaData("CreationDate", SqlDbType.DateTime2),
                new SqlMetaData("SystemId", SqlDbType.NVarChar, 255),
                new SqlMetaData("UserResponsible", SqlDbType.NVarChar, 100),
                new SqlMetaData("CatalogName", SqlDbType.NVarChar, 200),
                new SqlMetaData("ProfileDocUniqueName", SqlDbType.NVarChar, 200),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // Populate records and send back to caller via yield return.
            foreach (GlobalSearchResultItem entity in this)
            {
                // Ordinal 0 is the NieId column declared first in the metadata; a null string is
                // sent as DBNull instead of being passed to SetString, and the same null check
                // repeats for every string column below.
                if (entity.NieId != null)
                    entityType.SetString(0, entity.NieId);
                else
                    entityType.SetDBNull(0);

                if (entity.Reference != null)
                    entityType.SetString(1, entity.Reference);
                else
                    entityType.SetDBNull(1);

                // Description is the widest text column, declared as NVarChar of length 1000,
                // where most other text columns allow 100.
                if (entity.Description != null)
                    entityType.SetString(2, entity.Description);
                else
                    entityType.SetDBNull(2);

                if (entity.Type != null)
                    entityType.SetString(3, entity.Type);
                else
                    entityType.SetDBNull(3);

                if (entity.NieClassName != null)
                    entityType.SetString(4, entity.NieClassName);
                else
                    entityType.SetDBNull(4);

                if (entity.State != null)
                    entityType.SetString(5, entity.State);
                else
                    entityType.SetDBNull(5);
                // CreationDate is nullable, so HasValue picks between the date and DBNull; the
                // value goes into a DateTime2 column, which keeps more precision than the older
                // DateTime type.
                if (entity.CreationDate.HasValue)
                    entityType.SetDateTime(6, entity.CreationDate.Value);
                else
                    entityType.SetDBNull(6);

                // SystemId is the only column declared with length 255.
                if (entity.SystemId != null)
                    entityType.SetString(7, entity.SystemId);
                else
                    entityType.SetDBNull(7);

                if (entity.UserResponsible != null)
                    entityType.SetString(8, entity.UserResponsible);
                else
                    entityType.SetDBNull(8);

                if (entity.CatalogName != null)
                    entityType.SetString(9, entity.CatalogName);
                else
                    entityType.SetDBNull(9);

                // The last two text columns, CatalogName and ProfileDocUniqueName, both allow 200
                // characters.
                if (entity.ProfileDocUniqueName != null)
                    entityType.SetString(10, entity.ProfileDocUniqueName);
                else
                    entityType.SetDBNull(10);
                // PersistOrder has no null branch because SetInt32 takes a plain int, so every
                // insert row carries a value, zero included.
                entityType.SetInt32(11, entity.PersistOrder);
                // The entity gets the record only after all twelve columns are filled, so whatever
                // PrepareDataRecord does sees the finished row for this entity.
                entity.PrepareDataRecord(entityType);
                // The same record instance is yielded on each pass; with two entities, a reference
                // kept from the first step shows the second entity's values once the loop
                // advances.
                yield return entityType;
            }
        }
    }

    /// <summary>
    /// Class to implement bulk update of entities
    /// </summary>
    public class GlobalSearchResultItemUpdateTable : UpdateTable<GlobalSearchResultItem>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// counter of the current number rows assigned
        /// </summary>
        private int counter = 0;

        /// <summary>
        /// Creates a new DataUpdateTable.
        /// </summary>
        public GlobalSearchResultItemUpdateTable()
            : base()
        {
        }
        /// <summary>
        /// Creates a new DataUpdateTable.
        /// </summary>
        /// <param name="list"></param>
        public GlobalSearchResultItemUpdateTable(IEnumerable<GlobalSearchResultItem> list)
#pragma warning disable IE0007 // Recursive constructor usage
            : base(list)
#pragma warning restore IE0007 // Recursive constructor usage
        {

        }

        /// <summary>
        /// Gets the enumerator of the SqlDataRecord list with all entities in the table.
        /// </summary>
        /// <returns>Gets the enumerator of the SqlDataRecords</returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Define Metadata for the Table Type.
            SqlDataRecord entityType = new SqlDataRecord(
                    new SqlMetaData("NieId", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Reference", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("Type", SqlDbType.NVarChar, 100),
                    new SqlMetaData("NieClassName", SqlDbType.NVarChar, 100),
                    new SqlMetaData("State", SqlDbType.NVarChar, 100),
                    new SqlMetaData("CreationDate", SqlDbType.DateTime2),
                    new SqlMetaData("SystemId", SqlDbType.NVarChar, 255),
                    new SqlMetaData("UserResponsible", SqlDbType.NVarChar, 100),
                    new SqlMetaData("CatalogName", SqlDbType.NVarChar, 200),
                    new SqlMetaData("ProfileDocUniqueName", SqlDbType.NVarChar, 200),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));

            // Populate records and send back to caller via yield return.
            counter = 0;
            // Because counter is an instance field, two enumerations running at the same time on
            // one table would share it and both advance it.
            foreach (GlobalSearchResultItem entity in this)
            {
                // Ordinals 0 to 10 use the same columns, order and null handling as the insert
                // table, so one entity fills its text and date columns identically for both
                // operations.
                if (entity.NieId != null)
                    entityType.SetString(0, entity.NieId);
                else
                    entityType.SetDBNull(0);

                if (entity.Reference != null)
                    entityType.SetString(1, entity.Reference);
                else
                    entityType.SetDBNull(1);

                if (entity.Description != null)
                    entityType.SetString(2, entity.Description);
                else
                    entityType.SetDBNull(2);

                if (entity.Type != null)
                    entityType.SetString(3, entity.Type);
                else
                    entityType.SetDBNull(3);

                if (entity.NieClassName != null)
                    entityType.SetString(4, entity.NieClassName);
                else
                    entityType.SetDBNull(4);

                if (entity.State != null)
                    entityType.SetString(5, entity.State);
                else
                    entityType.SetDBNull(5);

                // A missing CreationDate becomes DBNull here as in the insert table, so an update
                // row cannot tell a null date from a date left unchanged.
                if (entity.CreationDate.HasValue)
                    entityType.SetDateTime(6, entity.CreationDate.Value);
                else
                    entityType.SetDBNull(6);

                if (entity.SystemId != null)
                    entityType.SetString(7, entity.SystemId);
                else
                    entityType.SetDBNull(7);

                if (entity.UserResponsible != null)
                    entityType.SetString(8, entity.UserResponsible);
                else
                    entityType.SetDBNull(8);

                if (entity.CatalogName != null)
                    entityType.SetString(9, entity.CatalogName);
                else
                    entityType.SetDBNull(9);

                // ProfileDocUniqueName at ordinal 10 is the last column shared with the insert
                // table; from here on the two row shapes differ.
                if (entity.ProfileDocUniqueName != null)
                    entityType.SetString(10, entity.ProfileDocUniqueName);
                else
                    entityType.SetDBNull(10);

                // Ordinal 11 holds the BigInt Id here, where the insert table put PersistOrder;
                // the update rows carry no PersistOrder column at all.
                entityType.SetInt64(11, entity.Id);

                // VersionNumber is written without a null check, so it is a plain int and every
                // row carries one.
                entityType.SetInt32(12, entity.VersionNumber);
                // RowIdx takes the counter and then increments it, so the rows get 0, 1, 2 and so
                // on in enumeration order. The counter is an instance field and is reset at the
                // start of each enumeration.
                entityType.SetInt32(13, counter++);
                // As in the insert table, PrepareDataRecord runs after every column, RowIdx
                // included, has been set for this entity.
                entity.PrepareDataRecord(entityType);
                // The shared record is handed back on each step, so its values stay valid only
                // until the loop moves on to the next entity.
                yield return entityType;

            }
        }
    }

    /// <summary>
    /// Bulk delete needs only the ids, so this class passes the long values straight to DeleteTable
    /// and builds no records or column metadata of its own.
    /// </summary>
    public class GlobalSearchResultItemDeleteTable : DeleteTable
    {
        /// <summary>
        /// Creates a new DataDeletelTable.
        /// </summary>
        public GlobalSearchResultItemDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
