    /*
     * Mirrors the insert table for the update procedures, turning each entity into a row of one
     * reused eight-column SqlDataRecord. Besides the entity's own fields, each row carries Id,
     * VersionNumber and a RowIdx ordinal that follows the collection's order. Because the record
     * is overwritten for every item, each yielded row must be consumed before the next one is
     * requested.
     */
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.Entities;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Configuration;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Exceptions;
/// <summary>
/// Data Table to be passed to the update stored procedures.
/// </summary>

namespace Fenlalio.CommonLibrary.Entities.Communications
{
public class OutboxItemErrorUpdateTable : UpdateTable<OutboxItemError>, IEnumerable<SqlDataRecord>
{
        public OutboxItemErrorUpdateTable() : base()
        {
        }

        public OutboxItemErrorUpdateTable(IEnumerable<OutboxItemError> list) : base(list)
        {
        }

        /// <summary>
        /// The row index lives on the instance and is reset at the start of each enumeration,
        /// e.g. three items give 0, 1, 2 on every pass.
        /// </summary>
        private int counter = 0;
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 7 here must line up with the Set calls below. PersistOrder is not
            // sent, unlike in the insert table, while Id, VersionNumber and RowIdx are added.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData[]
                { 
                    new SqlMetaData("State", SqlDbType.Int),
                    new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                    new SqlMetaData("IdOutboxItem", SqlDbType.BigInt),
                    new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Priority", SqlDbType.Int),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int),
                }
            );

            counter = 0;
            foreach (OutboxItemError item in this)
            {
                    rec.SetInt32(0, (int)item.State);
                    rec.SetDateTime(1, item.Timestamp);
                    rec.SetInt64(2, item.IdOutboxItem);
                    // A null name is written as SQL NULL rather than being passed to SetString.
                    if (item.ContentClassName != null)
                    {
                        rec.SetString(3, item.ContentClassName);
                    }
                    else
                    {
                        rec.SetDBNull(3);
                    }
                    rec.SetInt32(4, (int)item.Priority);
                    // Id and VersionNumber are written as they are, with no null branch like the
                    // one for ContentClassName.
                    rec.SetInt64(5, item.Id);
                    rec.SetInt32(6, item.VersionNumber);
                    // Post-increment stores the current value and then advances, so the first row
                    // gets 0 and the counter ends equal to the row count.
                    rec.SetInt32(7, counter++);

                    // Called only after RowIdx is filled, so the entity sees a complete row and
                    // can still change it.
                    item.PrepareDataRecord(rec);
                    yield return rec;
            }
        }
    }
}
