/*
 * Turns a collection of PlatformExternalItemItemToProcess entities into SqlDataRecord rows for a
 * SQL table-valued parameter. The class gets its entity collection from its base type. The
 * explicit IEnumerable<SqlDataRecord> implementation walks that collection and yields one row per
 * item. Its column layout comes from a 16-entry metadata array declared in the enumerator.
 * Nullable strings and the nullable CatalogVersion are written as DBNull when null. A trailing
 * RowIdx column numbers the rows from zero in enumeration order.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    //[SQL_TABLE_UDT] Entity "PlatformExternalItemItemToProcess". Don't change anything between the SQL comments
    /// <summary>
    /// Class to be used as SQL PlatformExternalItemItemToProcessUpdateTable table type. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemItemToProcessUpdateTable"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived class.
    /// 
    /// </summary>
    public class PlatformExternalItemItemToProcessUpdateTable : AttGrpUpdateTable<PlatformExternalItemItemToProcess>, IEnumerable<SqlDataRecord>
    {
        /// <inheritdoc />
        public PlatformExternalItemItemToProcessUpdateTable()
        {
        }

        /// <inheritdoc />
        public PlatformExternalItemItemToProcessUpdateTable(IEnumerable<PlatformExternalItemItemToProcess> list) : base(list)
        {
        }

        //#ENDREGION Constructors

        private int counter = 0;

        /// <summary>
        /// The explicit implementation keeps this row view apart from the entity enumeration that
        /// the loop below uses, so both can exist on one object.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            //#REGION ->  Properties 'Id','State','InternalIdentifier','InternalData','ContextData','OperationUniqueName','CompanyCode','UserCode','ExecutedBy','RetryCounter','ErrorMessage','IntegrationName','CatalogName','CatalogVersion','VersionNumber'
            SqlMetaData[] rowMetadata =
            {
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("State", SqlDbType.Int), 
                new SqlMetaData("InternalIdentifier", SqlDbType.NVarChar, 100), 
                new SqlMetaData("InternalData", SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("ContextData", SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("OperationUniqueName", SqlDbType.NVarChar, 100), 
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50), 
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 50), 
                new SqlMetaData("ExecutedBy", SqlDbType.NVarChar, 200), 
                new SqlMetaData("RetryCounter", SqlDbType.SmallInt), 
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("IntegrationName", SqlDbType.NVarChar, 200), 
                new SqlMetaData("CatalogName", SqlDbType.NVarChar, 200), 
                new SqlMetaData("CatalogVersion", SqlDbType.Int), 
                new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int)
            };

            // One record is created from the metadata and reused for every row, so each yield
            // overwrites the previous row's values and a consumer must read a row before
            // advancing.
            SqlDataRecord record = new SqlDataRecord(rowMetadata);

            counter = 0;
            foreach (PlatformExternalItemItemToProcess item in this)
            {
                // Ordinals follow the metadata array, 0 for Id through 15 for RowIdx, so
                // reordering either side shifts every value into the wrong column.
                record.SetInt64(0, item.Id);
                // State is cast to int to match the Int column at ordinal 1.
                record.SetInt32(1, (int)item.State);
                // InternalIdentifier, InternalData, OperationUniqueName and IntegrationName are
                // written without a null check, unlike the guarded columns.
                record.SetString(2, item.InternalIdentifier);
                record.SetString(3, item.InternalData);
                // Each null check sends DBNull instead of passing null to SetString.
                if (item.ContextData != null)
                {
                    record.SetString(4, item.ContextData);
                }
                else
                {
                    record.SetDBNull(4);
                }
                record.SetString(5, item.OperationUniqueName);
                if (item.CompanyCode != null)
                {
                    record.SetString(6, item.CompanyCode);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (item.UserCode != null)
                {
                    record.SetString(7, item.UserCode);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (item.ExecutedBy != null)
                {
                    record.SetString(8, item.ExecutedBy);
                }
                else
                {
                    record.SetDBNull(8);
                }
                // RetryCounter is written with SetInt16 because its column is SmallInt.
                record.SetInt16(9, item.RetryCounter);
                if (item.ErrorMessage != null)
                {
                    record.SetString(10, item.ErrorMessage);
                }
                else
                {
                    record.SetDBNull(10);
                }
                record.SetString(11, item.IntegrationName);
                if (item.CatalogName != null)
                {
                    record.SetString(12, item.CatalogName);
                }
                else
                {
                    record.SetDBNull(12);
                }
                // CatalogVersion is nullable: a value such as 7 is cast and stored as 7 at ordinal
                // 13, while null becomes DBNull.
                if (item.CatalogVersion != null)
                {
                    record.SetInt32(13, (int)item.CatalogVersion);
                }
                else
                {
                    record.SetDBNull(13);
                }
                // VersionNumber is written on every row with no null handling.
                record.SetInt32(14, item.VersionNumber);
                // RowIdx keeps a running position across all rows; the counter is reset at the
                // start of each enumeration, so every pass restarts at 0.
                record.SetInt32(15,counter++);

                // Rows are produced lazily, one per MoveNext, so the entity list is read when the
                // consumer enumerates, not when the table is constructed.
                yield return record;
            }
        }
    }
    //#ENDREGION [SQL_TABLE_UDT]
}
