/*
 * Turns owners into a stream of eleven-column SqlDataRecord rows, the shape SQL Server
 * table-valued parameters accept. The explicit GetEnumerator defines the column layout once. It
 * then walks the owners this object enumerates, fills a record for each one, lets the owner adjust
 * it through PrepareDataRecord, and yields it. A null Description or owner link becomes DBNull,
 * and RowIdx numbers the rows in enumeration order.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class OwnerUpdateTable : UpdateTable<Owner>, IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Source for the RowIdx column; it lives on the instance, so every enumeration of the same
        /// table object shares it.
        /// </summary>
        int counter;

        public OwnerUpdateTable()
        {
        }

        /// <summary>
        /// Passes the given owners to the base collection.
        /// </summary>
        public OwnerUpdateTable(IEnumerable<Owner> list)
            : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object is reused for every row, so each yielded record is overwritten
            // when the next owner is read, and a consumer must use a row before advancing. The
            // metadata order fixes the ordinals 0 to 10 used by the setters below.
            SqlDataRecord record = new SqlDataRecord(
                    new SqlMetaData("Code", SqlDbType.NVarChar, 100)
            , new SqlMetaData("OwnerType", SqlDbType.NVarChar, 300)
            , new SqlMetaData("Description", SqlDbType.NVarChar, 300)
            , new SqlMetaData("Id", SqlDbType.BigInt)
            , new SqlMetaData("HomePageAlertOwners", SqlDbType.BigInt)
            , new SqlMetaData("AlertGroupOwners", SqlDbType.BigInt)
            , new SqlMetaData("DocumentOwners", SqlDbType.BigInt)
            , new SqlMetaData("FenlalioReceiptReceiptOwners", SqlDbType.BigInt)
            , new SqlMetaData("FenlalioPackagePackageOwners", SqlDbType.BigInt)
            , new SqlMetaData("VersionNumber", SqlDbType.Int)
            ,new SqlMetaData("RowIdx", SqlDbType.Int));


            this.counter = 0;
            foreach (Owner item in this)
            {
                {
                    record.SetString(0, item.Code);
                    record.SetString(1, item.OwnerType);
                    // Description may be null, so a null value is written as DBNull instead of
                    // being passed to SetString.
                    if (item.Description != null)
                    {
                        record.SetString(2, item.Description);
                    }
                    else
                    {
                        record.SetDBNull(2);
                    }
                    record.SetInt64(3, item.Id);
                    // Each nullable owner link is cast to long when present and written as DBNull
                    // otherwise; for example, a null DocumentOwnersId leaves column 6 NULL.
                    if (item.HomePageAlertOwnersId != null)
                    {
                        record.SetInt64(4, (long)item.HomePageAlertOwnersId);
                    }
                    else
                    {
                        record.SetDBNull(4);
                    }
                    if (item.AlertGroupOwnersId != null)
                    {
                        record.SetInt64(5, (long)item.AlertGroupOwnersId);
                    }
                    else
                    {
                        record.SetDBNull(5);
                    }
                    if (item.DocumentOwnersId != null)
                    {
                        record.SetInt64(6, (long)item.DocumentOwnersId);
                    }
                    else
                    {
                        record.SetDBNull(6);
                    }
                    if (item.FenlalioReceiptReceiptOwnersId != null)
                    {
                        record.SetInt64(7, (long)item.FenlalioReceiptReceiptOwnersId);
                    }
                    else
                    {
                        record.SetDBNull(7);
                    }
                    if (item.FenlalioPackagePackageOwnersId != null)
                    {
                        record.SetInt64(8, (long)item.FenlalioPackagePackageOwnersId);
                    }
                    else
                    {
                        record.SetDBNull(8);
                    }
                    record.SetInt32(9, item.VersionNumber);
                    // RowIdx is taken from an instance field that is reset when each enumeration
                    // starts, so every pass numbers rows from zero (e.g. 3 owners give 0,1,2).
                    record.SetInt32(10, this.counter++);
                    // Runs after all eleven columns are set and before the yield, so the owner can
                    // change values on the finished row.
                    item.PrepareDataRecord(record);
                    yield return record;
                }
            }


        }
        #endregion
    }
}
