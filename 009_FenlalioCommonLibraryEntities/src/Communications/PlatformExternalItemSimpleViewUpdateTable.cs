using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    //[SQL_TABLE_UDT] Entity "PlatformExternalItemSimpleView". Don't change anything between the SQL comments
    /// <summary>
    /// Class to be used as SQL PlatformExternalItemSimpleViewUpdateTable table type. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemSimpleViewUpdateTable"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived class.
    /// 
    /// </summary>
    public class PlatformExternalItemSimpleViewUpdateTable : AttGrpUpdateTable<PlatformExternalItemSimpleView>, IEnumerable<SqlDataRecord>
    {
        /// <inheritdoc />
        public PlatformExternalItemSimpleViewUpdateTable()
        {
        }

        /// <inheritdoc />
        public PlatformExternalItemSimpleViewUpdateTable(IEnumerable<PlatformExternalItemSimpleView> list) : base(list)
        {
        }

        //#ENDREGION Constructors

        private int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            //#REGION ->  Properties 'Id','InternalIdentifier','ExternalIdentifier','OperationUniqueName','State','IntegrationName','VersionNumber'
            SqlMetaData[] rowMetadata =
            {
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("InternalIdentifier", SqlDbType.NVarChar, 100), 
                new SqlMetaData("ExternalIdentifier", SqlDbType.NVarChar, 500), 
                new SqlMetaData("OperationUniqueName", SqlDbType.NVarChar, 100), 
                new SqlMetaData("State", SqlDbType.Int), 
                new SqlMetaData("IntegrationName", SqlDbType.NVarChar, 200), 
                new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int)
            };

            // A single record is reused for every row; each yielded record is only valid until the
            // enumerator advances.
            SqlDataRecord record = new SqlDataRecord(rowMetadata);

            counter = 0;
            foreach (PlatformExternalItemSimpleView item in this)
            {
                record.SetInt64(0, item.Id);
                record.SetString(1, item.InternalIdentifier);
                // Only ExternalIdentifier is optional; the other strings are set directly.
                if (item.ExternalIdentifier != null)
                {
                    record.SetString(2, item.ExternalIdentifier);
                }
                else
                {
                    record.SetDBNull(2);
                }
                record.SetString(3, item.OperationUniqueName);
                // The enum's integer value is what the State column receives.
                record.SetInt32(4, (int)item.State);
                record.SetString(5, item.IntegrationName);
                record.SetInt32(6, item.VersionNumber);
                // RowIdx is a running index kept in a field, reset to 0 at the start of each
                // enumeration.
                record.SetInt32(7,counter++);

                yield return record;
            }
        }
    }
    //#ENDREGION [SQL_TABLE_UDT]
}
