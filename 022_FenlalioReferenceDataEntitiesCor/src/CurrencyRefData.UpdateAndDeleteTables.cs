/*
 * Turns currency reference data into a stream of ten-column SQL rows, in the shape used for
 * table-valued parameters, and wraps a list of long ids for deletion. The update table enumerates
 * its own items and copies each into one shared record, adding a running row index. The delete
 * table hands its ids straight to its base.
 */
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CurrencyRefDataUpdateTable : UpdateTable<CurrencyRefData>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public CurrencyRefDataUpdateTable() { }
        public CurrencyRefDataUpdateTable(IEnumerable<CurrencyRefData> list) : base(list) { }
        /// <summary>
        /// Running row number, reset to 0 at the start of each enumeration.
        /// </summary>
        int counter;
        /// <summary>
        /// A single record is built once and yielded again for every item, so each row's values
        /// overwrite the previous ones; a consumer must read a row before advancing.
        /// </summary>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord rec = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("NumericCode", SqlDbType.NVarChar, 5L)
                , new Microsoft.SqlServer.Server.SqlMetaData("NumberOfDecimalDigits", SqlDbType.SmallInt)
                , new Microsoft.SqlServer.Server.SqlMetaData("IsRepeated", SqlDbType.Bit)
                , new Microsoft.SqlServer.Server.SqlMetaData("Description", SqlDbType.NVarChar, 200L)
                , new Microsoft.SqlServer.Server.SqlMetaData("Code", SqlDbType.NVarChar, 100L)
                , new Microsoft.SqlServer.Server.SqlMetaData("IsActive", SqlDbType.Bit)
                , new Microsoft.SqlServer.Server.SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100L)
                , new Microsoft.SqlServer.Server.SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10L)
                , new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int)
                , new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));
            // Resetting here makes every enumeration number its rows from 0 again.
            counter = 0;
            foreach (CurrencyRefData item in this)
            {
                rec.SetString(0, item.NumericCode);
                // Nullable fields map to DBNull, e.g. a null NumberOfDecimalDigits leaves column 1
                // as DBNull.
                if (item.NumberOfDecimalDigits != null) rec.SetInt16(1, (short)item.NumberOfDecimalDigits); else rec.SetDBNull(1);
                if (item.IsRepeated != null) rec.SetBoolean(2, (bool)item.IsRepeated); else rec.SetDBNull(2);
                // Both the field and its Value must be non-null for column 3 to get text;
                // otherwise it is DBNull.
                if (item.Description != null && item.Description.Value != null) rec.SetString(3, item.Description); else rec.SetDBNull(3);
                rec.SetString(4, item.Code);
                rec.SetBoolean(5, item.IsActive);
                if (item.HtmlCode != null && item.HtmlCode.Value != null) rec.SetString(6, item.HtmlCode); else rec.SetDBNull(6);
                if (item.DefaultLanguage != null) rec.SetString(7, item.DefaultLanguage); else rec.SetDBNull(7);
                rec.SetInt32(8, item.VersionNumber);
                // Postfix increment gives the first row 0, the second 1, and so on.
                rec.SetInt32(9, counter++); //row id
                // Runs after all ten columns are set and before the row is yielded.
                item.PrepareDataRecord(rec);
                yield return rec;
            }

        }
    }

    public class CurrencyRefDataDeleteTable : DeleteTable
    {
        public CurrencyRefDataDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
