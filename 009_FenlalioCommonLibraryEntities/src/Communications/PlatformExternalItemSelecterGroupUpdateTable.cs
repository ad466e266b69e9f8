using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    //[SQL_TABLE_UDT] Entity "PlatformExternalItemSelecterGroup". Don't change anything between the SQL comments
    /// <summary>
    /// Class to be used as SQL PlatformExternalItemSelecterGroupUpdateTable table type. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemSelecterGroupUpdateTable"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived class.
    /// 
    /// </summary>
    public class PlatformExternalItemSelecterGroupUpdateTable : AttGrpUpdateTable<PlatformExternalItemSelecterGroup>, IEnumerable<SqlDataRecord>
    {
        /// <inheritdoc />
        public PlatformExternalItemSelecterGroupUpdateTable()
        {
        }

        /// <inheritdoc />
        public PlatformExternalItemSelecterGroupUpdateTable(IEnumerable<PlatformExternalItemSelecterGroup> list) : base(list)
        {
        }

        //#ENDREGION Constructors

        private int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            //#REGION ->  Properties 'Id','ErrorMessage','State','IntegrationName','VersionNumber'
            SqlMetaData[] rowMetadata =
            {
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("State", SqlDbType.Int), 
                new SqlMetaData("IntegrationName", SqlDbType.NVarChar, 200), 
                new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int)
            };

            // One record instance is reused for every row, so each yielded record is valid only
            // until the next one is produced; consumers must read it before advancing.
            SqlDataRecord record = new SqlDataRecord(rowMetadata);

            counter = 0;
            foreach (PlatformExternalItemSelecterGroup item in this)
            {
                record.SetInt64(0, item.Id);
                // ErrorMessage is optional and is sent as DBNull when absent; the other string
                // columns are set directly.
                if (item.ErrorMessage != null)
                {
                    record.SetString(1, item.ErrorMessage);
                }
                else
                {
                    record.SetDBNull(1);
                }
                // State is written as its integer value, so the numeric values of the enum are
                // what the database stores.
                record.SetInt32(2, (int)item.State);
                record.SetString(3, item.IntegrationName);
                record.SetInt32(4, item.VersionNumber);
                // RowIdx comes from a field, reset at the start of each enumeration, e.g. 3 items
                // give 0,1,2 on every pass.
                record.SetInt32(5,counter++);

                yield return record;
            }
        }
    }
    //#ENDREGION [SQL_TABLE_UDT]
}
