/*
 * Turns a list of ContentItem entities into a stream of SqlDataRecord rows, as used for
 * table-valued parameters. Each row holds eight typed columns, with the item's position in the
 * list as RowIdx. ContentItemDeleteTable passes a sequence of long ids straight to DeleteTable.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class ContentItemUpdateTable : UpdateTable<ContentItem>, IEnumerable<SqlDataRecord>
    {
        public ContentItemUpdateTable() : base() { }

        public ContentItemUpdateTable(IEnumerable<ContentItem> list)
            : base(list)
        {
        }

        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order must match the ordinals 0 to 7 used by the setters below. A length of
            // -1 makes HTMLCode unbounded.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", SqlDbType.NVarChar, 200),
                new SqlMetaData("Code", SqlDbType.NVarChar, 50),
                new SqlMetaData("HTMLCode", SqlDbType.NVarChar, -1), // NVARCHAR(max)
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            // Restarting at zero on every enumeration numbers the rows 0, 1, 2… in list order, so
            // a second pass gives the same RowIdx values.
            counter = 0;
            foreach(ContentItem item in this)
            {
                if (item.Name == null) record.SetDBNull(0); else record.SetString(0, item.Name);
                if (item.Description == null) record.SetDBNull(1); else record.SetString(1, item.Description);
                if (item.Code == null) record.SetDBNull(2); else record.SetString(2, item.Code);
                // Writes DBNull when HTMLCode is missing or when its Value is null.
                if (item.HTMLCode != null && item.HTMLCode.Value != null)
                {
                    record.SetString(3, item.HTMLCode);
                }
                else
                {
                    record.SetDBNull(3);
                }
                record.SetInt64(4, item.Id);
                if (item.DefaultLanguage == null) record.SetDBNull(5); else record.SetString(5, item.DefaultLanguage);
                record.SetInt32(6, item.VersionNumber);
                record.SetInt32(7, counter++);

                // Runs after all eight columns are set, so the item sees a filled record before it
                // is yielded.
                item.PrepareDataRecord(record);

                // The same record instance is reused for every row, so each row must be read
                // before the next MoveNext overwrites it.
                yield return record;
            }
        }
    }

    public class ContentItemDeleteTable : DeleteTable
    {
        public ContentItemDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
