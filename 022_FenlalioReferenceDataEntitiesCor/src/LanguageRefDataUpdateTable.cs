/*
 * Streams language reference data entities to SQL Server as table-valued parameter rows. The
 * explicit enumerator defines twelve typed columns once and walks the entities held by the
 * UpdateTable base. It copies each entity's fields into one reused SqlDataRecord, adds a
 * zero-based row index and yields the record. Null text fields are sent as DBNull, and each entity
 * receives the filled record through PrepareDataRecord.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;


namespace Fenlalio.ReferenceData.Entities.Core
{
    public class LanguageRefDataUpdateTable : UpdateTable<LanguageRefData>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so every pass numbers RowIdx from 0.
        /// </summary>
        private int counter;

        public LanguageRefDataUpdateTable()
        {
        }

        public LanguageRefDataUpdateTable(IEnumerable<LanguageRefData> list) : base(list)
        {
        }

        // Send the table-valued parameter to the server as an IEnumerable collection of SqlDataRecords
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls below use ordinals 0 to 11 in this metadata order. The record is
            // created once and overwritten for every item, so a consumer must read each yielded
            // row before moving to the next.
            var sqlDataRecord = new SqlDataRecord(new SqlMetaData("Code639_2_T", System.Data.SqlDbType.NVarChar, 3),
                new SqlMetaData("Code639_2_B3", System.Data.SqlDbType.NVarChar, 3),
                new SqlMetaData("LanguageFamily", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 200),
                new SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Version", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Norm", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("IsActive", System.Data.SqlDbType.Bit),
                new SqlMetaData("HtmlCode", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));

            // With three items this gives RowIdx 0, 1 and 2 on every pass, not 3, 4 and 5 on a
            // second pass.
            this.counter = 0;
            // The SqlDataRecord enumerator is implemented explicitly, so foreach over this uses
            // the entity enumeration; an empty collection yields no rows.
            foreach (var item in this)
            {
                sqlDataRecord.SetString(0, item.Code639_2_T);
                sqlDataRecord.SetString(1, item.Code639_2_B3);
                if (item.LanguageFamily != null)
                {
                    sqlDataRecord.SetString(2, item.LanguageFamily);

                }
                else
                { sqlDataRecord.SetDBNull(2); }
                // Description and HtmlCode are wrappers with a Value member, so both the wrapper
                // and its Value are checked, and either being null sends DBNull.
                if (item.Description != null && item.Description.Value != null)
                {
                    sqlDataRecord.SetString(3, item.Description);

                }
                else
                { sqlDataRecord.SetDBNull(3); }
                sqlDataRecord.SetString(4, item.Code);
                sqlDataRecord.SetString(5, item.Version);
                sqlDataRecord.SetString(6, item.Norm);
                sqlDataRecord.SetBoolean(7, item.IsActive);
                if (item.HtmlCode != null && item.HtmlCode.Value != null)
                {
                    sqlDataRecord.SetString(8, item.HtmlCode);

                }
                else
                { sqlDataRecord.SetDBNull(8); }
                if (item.DefaultLanguage != null)
                { sqlDataRecord.SetString(9, item.DefaultLanguage); }
                else
                { sqlDataRecord.SetDBNull(9); }
                sqlDataRecord.SetInt32(10, item.VersionNumber);
                // RowIdx numbers rows in send order, starting at 0 on each enumeration.
                sqlDataRecord.SetInt32(11, this.counter);
                this.counter++;
                // This runs after all twelve columns are set and before the yield, so the item
                // receives a fully filled record.
                item.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }
    }
}
