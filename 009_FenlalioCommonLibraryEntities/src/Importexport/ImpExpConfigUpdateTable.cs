using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    /// <summary>
    /// Represents a class that defines the table type "dbo.ImpExpConfigUpdateTable" from the database,
    /// used to define a table variable in the SQL Server environment, used in repository stored procedures.
    /// </summary> 
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class ImpExpConfigUpdateTable : UpdateTable<ImpExpConfig>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        /// <summary>
        /// Running row index written into the RowIdx column. It is reset at the start of each
        /// enumeration, so every pass numbers its rows from 0.
        /// </summary>
        private int counter;

        #region Constructors

        /// <summary>
        /// ImpExpConfigUpdateTable 
        /// </summary>
        public ImpExpConfigUpdateTable()
        {
        }

        /// <summary>
        /// ImpExpConfigUpdateTable 
        /// </summary>
        /// <param name="list"></param>
        public ImpExpConfigUpdateTable(IEnumerable<ImpExpConfig> list) : base(list)
        {
        }
        #endregion

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // A single record is built once and reused for every row. Each yield hands back the
            // same object with its values overwritten, so a consumer must read a row before moving
            // to the next one. The column order here has to match the SQL table type exactly.
            var oSqlDataRecord = new SqlDataRecord(
                                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                                new SqlMetaData("IsPublic", SqlDbType.Bit),
                                new SqlMetaData("KeyOwner", SqlDbType.NVarChar, 200),
                                new SqlMetaData("ObjectName", SqlDbType.NVarChar, 200),
                                new SqlMetaData("Description", SqlDbType.NVarChar, 4000),
                                new SqlMetaData("XmlDefinition", SqlDbType.Xml),
                                new SqlMetaData("Id", SqlDbType.BigInt),
                                new SqlMetaData("VersionNumber", SqlDbType.Int),
                                new SqlMetaData("RowIdx", SqlDbType.Int)
                                );

            // The cast relies on the UpdateTable base being a List of ImpExpConfig. An empty list
            // yields no records at all.
            counter = 0;
            foreach(var oItem in ((List<ImpExpConfig>)this))
            {
                oSqlDataRecord.SetString(0, oItem.CompanyCode);
                // Nullable columns are written as DBNull when their value is null. CompanyCode,
                // KeyOwner and ObjectName get no such check.
                if (oItem.IsPublic != null)
                {
                    oSqlDataRecord.SetBoolean(1, (bool)oItem.IsPublic);
                }
                else
                {
                    oSqlDataRecord.SetDBNull(1);
                }
                oSqlDataRecord.SetString(2, oItem.KeyOwner);
                oSqlDataRecord.SetString(3, oItem.ObjectName);
                if (oItem.Description != null)
                {
                    oSqlDataRecord.SetString(4, oItem.Description);
                }
                else
                {
                    oSqlDataRecord.SetDBNull(4);
                }
                if (oItem.XmlDefinition != null)
                {
                    oSqlDataRecord.SetString(5, oItem.XmlDefinition);
                }
                else
                {
                    oSqlDataRecord.SetDBNull(5);
                }
                oSqlDataRecord.SetInt64(6, oItem.Id);
                oSqlDataRecord.SetInt32(7, oItem.VersionNumber);
                // The post-increment means the first row gets 0, the next 1, and so on. For
                // example, three items give RowIdx values 0, 1 and 2.
                oSqlDataRecord.SetInt32(8, counter++);

                // The entity runs last, so it can add to or overwrite any of the values set above
                // before the record is yielded.
                oItem.PrepareDataRecord(oSqlDataRecord);

                yield return oSqlDataRecord;
            }
        }
    }
}
