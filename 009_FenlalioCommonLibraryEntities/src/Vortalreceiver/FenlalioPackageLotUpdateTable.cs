/*
 * Turns FenlalioPackageLot items into a stream of six-column SqlDataRecord rows, the shape used
 * for table-valued parameters. The SqlDataRecord enumeration walks the items held by the
 * UpdateTable base. For each item it fills one shared record, stamps a zero-based RowIdx, lets the
 * item add to the record, and then yields it.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageLotUpdateTable : UpdateTable<FenlalioPackageLot>, IEnumerable<SqlDataRecord>
    {

        private int counter = 0;

        public FenlalioPackageLotUpdateTable()
        {
        }

        public FenlalioPackageLotUpdateTable(IEnumerable<FenlalioPackageLot> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and then reused for every row. A consumer must read each
            // yielded row before it moves on, because every reference it keeps points to this same
            // object.
            SqlDataRecord sqlRow = new SqlDataRecord(
                new SqlMetaData("Identifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("LotReplied", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("Package", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            // The counter is reset at the start of each enumeration, so a second pass numbers rows
            // from 0 again. It is an instance field, so enumerations of one table running at once
            // share it.
            this.counter = 0;
            foreach (var item in this)
            {
                sqlRow.SetString(0, item.Identifier);
                sqlRow.SetBoolean(1, item.LotReplied);
                sqlRow.SetInt64(2, item.Id);
                // When PackageId is null, the Package column is written as DBNull rather than 0.
                if (item.PackageId.HasValue)
                {
                    sqlRow.SetInt64(3, item.PackageId.Value);
                }
                else
                {
                    sqlRow.SetDBNull(3);
                }
                sqlRow.SetInt32(4, item.VersionNumber);
                // RowIdx is the row's position in this enumeration, starting at 0.
                sqlRow.SetInt32(5, this.counter);
                this.counter++;

                // This call runs after the six columns are filled, so anything the item writes
                // here replaces those values.
                item.PrepareDataRecord(sqlRow);
                yield return sqlRow;
            }
        }
    }
}
