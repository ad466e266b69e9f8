    /*
     * Streams OutboxItemError entities as rows shaped for a table-valued parameter of the insert
     * procedures. The explicit GetEnumerator builds a single six-column SqlDataRecord. For each
     * entity in the base collection, it fills that same record and yields it, so a consumer must
     * read each row before advancing. A null ContentClassName becomes SQL NULL, and each entity
     * gets the filled record through PrepareDataRecord before it is yielded.
     */
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.Entities;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Configuration;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Exceptions;

/// <summary>
/// Data Table to be passed to the insert stored procedures.
/// </summary>

namespace Fenlalio.CommonLibrary.Entities.Communications
{
public class OutboxItemErrorInsertTable : InsertTable<OutboxItemError>, IEnumerable<SqlDataRecord>
{
        public OutboxItemErrorInsertTable():base()
        {
        }

        public OutboxItemErrorInsertTable(IEnumerable<OutboxItemError> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column positions here fix the ordinals used by the Set calls below. ContentClassName
            // is capped at 100 characters, and unlike the update table this one sends PersistOrder
            // but no Id, VersionNumber or RowIdx.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData[]
                { 
                    new SqlMetaData("State", SqlDbType.Int),
                    new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                    new SqlMetaData("IdOutboxItem", SqlDbType.BigInt),
                    new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Priority", SqlDbType.Int),
                    new SqlMetaData("PersistOrder", SqlDbType.Int),
                }
            );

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
                    rec.SetInt32(5, item.PersistOrder);

                    // Runs after every column is set, so the entity can adjust any of them before
                    // the row goes out.
                    item.PrepareDataRecord(rec);
                    yield return rec;
            }
        }
    }
}
