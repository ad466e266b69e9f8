/*
 * Describes one translated column value of an entity instance, plus a list of them that can be
 * passed to SQL Server as a table-valued parameter. The list streams SqlDataRecord rows in list
 * order with four columns: InstanceId, ColumnName, ColumnLanguage and ColumnValue. PersistOrder is
 * not sent.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.DataTypes;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Attributes
{
    public class MultiLanguageEntry
    {
        public int PersistOrder { get; set; }
        public long InstanceId { get; set; }
        public string ColumnName { get; set; }
        public string ColumnLanguage { get; set; }
        public string ColumnValue { get; set; }
    }

    public class MultiLanguageEntryInsertUpdateTable : List<MultiLanguageEntry>, IEnumerable<SqlDataRecord>
    {
        #region [  Constructors  ]
          
        public MultiLanguageEntryInsertUpdateTable() { }

        public MultiLanguageEntryInsertUpdateTable(IEnumerable<MultiLanguageEntry> list) : base(list) { }

        #endregion

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order, types and sizes here must line up with the table type the
            // parameter is bound to.
            SqlMetaData[] sqlMetaData = { new SqlMetaData("InstanceId", SqlDbType.BigInt),
                                          new SqlMetaData("ColumnName", SqlDbType.NVarChar, 100), 
                                          new SqlMetaData("ColumnLanguage", SqlDbType.NVarChar, 10),
                                          new SqlMetaData("ColumnValue", SqlDbType.NVarChar, SqlMetaData.Max)};

            // One record is reused and overwritten for every row; each yielded row must be read
            // before the next is requested, and anything that keeps the yielded records sees only
            // the last values.
            SqlDataRecord rec = new SqlDataRecord(sqlMetaData);

            foreach (var mlEntry in this)
            {
                rec.SetInt64(0, mlEntry.InstanceId);
                rec.SetString(1, mlEntry.ColumnName);
                rec.SetString(2, mlEntry.ColumnLanguage);
                // A null ColumnValue is sent as database NULL rather than passed to SetString.
                if (mlEntry.ColumnValue == null)
                    rec.SetDBNull(3);
                else
                    rec.SetString(3, mlEntry.ColumnValue);

                yield return rec;
            }
        }

        #endregion
    }

}
