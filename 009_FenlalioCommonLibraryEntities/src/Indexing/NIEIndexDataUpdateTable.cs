/*
 * Streams NIEIndexData entities as SqlDataRecord rows, the form ADO.NET accepts for a table-valued
 * parameter. The class extends UpdateTable<NIEIndexData>, which holds the entities, and adds an
 * explicit IEnumerable<SqlDataRecord> view. That view maps each entity to 20 columns, the last
 * being a row index kept in counter. Each enumeration builds the column schema once and then fills
 * and yields rows lazily.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    public class NIEIndexDataUpdateTable : UpdateTable<NIEIndexData>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index handed out to each record; it is reset at the start of each enumeration, so
        /// every pass numbers from 0.
        /// </summary>
        private int counter = 0;

        public NIEIndexDataUpdateTable() : base() { }

        public NIEIndexDataUpdateTable(IEnumerable<NIEIndexData> list) : base(list) { }

        /// <summary>
        /// This is an explicit interface implementation, so it runs only when the object is used as
        /// IEnumerable&lt;SqlDataRecord&gt;; its foreach over this walks the entity items instead.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The order and types of these columns must match the ordinals used by the setters
            // below, so adding or moving a column means changing both places.
            var record = new SqlDataRecord(new SqlMetaData[]
            {
                    new SqlMetaData("UniqueId", SqlDbType.NVarChar, 100),
                    new SqlMetaData("NIEId", SqlDbType.BigInt),
                    new SqlMetaData("NIEClassName", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Reference", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("CreationDate", SqlDbType.DateTime2),
                    new SqlMetaData("Type", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Package", SqlDbType.NVarChar, 100),
                    new SqlMetaData("State", SqlDbType.NVarChar, 100),
                    new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("Data", SqlDbType.NVarChar, SqlMetaData.Max),
                    new SqlMetaData("Scope", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("Markets", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("ExternalFiles", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("SystemId", SqlDbType.NVarChar, 1000),
                    new SqlMetaData("ResponsibleUserCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 300),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int)
            });

            counter = 0;
            foreach (var item in this)
            {
                // Columns 0 to 2 are written directly. From column 3 on, a null property is stored
                // as DBNull instead of a value, except for Data, SystemId and the two
                // ResponsibleUser columns, which are also written directly.
                record.SetString(0, item.UniqueId);
                record.SetInt64(1, item.NIEId);
                record.SetString(2, item.NIEClassName);

                if (item.Reference != null)
                {
                    record.SetString(3, item.Reference);
                }
                else
                {
                    record.SetDBNull(3);
                }

                if (item.Description != null)
                {
                    record.SetString(4, item.Description);
                }
                else
                {
                    record.SetDBNull(4);
                }

                // CreationDate is nullable, so its Value is read only after the null check and is
                // stored as DateTime2.
                if (item.CreationDate != null)
                {
                    record.SetDateTime(5, item.CreationDate.Value);
                }
                else
                {
                    record.SetDBNull(5);
                }

                if (item.Type != null)
                {
                    record.SetString(6, item.Type);
                }
                else
                {
                    record.SetDBNull(6);
                }

                if (item.Package != null)
                {
                    record.SetString(7, item.Package);
                }
                else
                {
                    record.SetDBNull(7);
                }

                if (item.State != null)
                {
                    record.SetString(8, item.State);
                }
                else
                {
                    record.SetDBNull(8);
                }

                if (item.CompanyCode != null)
                {
                    record.SetString(9, item.CompanyCode);
                }
                else
                {
                    record.SetDBNull(9);
                }

                // Data is declared with SqlMetaData.Max, so its length is not capped at a fixed
                // size like the other text columns.
                record.SetString(10, item.Data);

                if (item.Scope != null)
                {
                    record.SetString(11, item.Scope);
                }
                else
                {
                    record.SetDBNull(11);
                }

                if (item.Markets != null)
                {
                    record.SetString(12, item.Markets);
                }
                else
                {
                    record.SetDBNull(12);
                }

                if (item.ExternalFiles != null)
                {
                    record.SetString(13, item.ExternalFiles);
                }
                else
                {
                    record.SetDBNull(13);
                }

                record.SetString(14, item.SystemId);
                record.SetString(15, item.ResponsibleUserCode);
                record.SetString(16, item.ResponsibleUserName);

                record.SetInt64(17, item.Id);
                record.SetInt32(18, item.VersionNumber);

                // RowIdx numbers rows in enumeration order, e.g. three items give 0, 1 and 2 on
                // every pass.
                record.SetInt32(19, counter);
                counter++;

                // PrepareDataRecord receives the record only after all 20 columns are set, just
                // before it is yielded.
                item.PrepareDataRecord(record);

                // Every row reuses the one record created above, so a consumer must read each row
                // before advancing, since the next MoveNext overwrites its values.
                yield return record;
            }
        }
    }
}
