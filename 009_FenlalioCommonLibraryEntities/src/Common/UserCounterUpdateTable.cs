using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;
using System.Data;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Generic enumerable update object for UserCounter.
    /// 
    /// Fetches a record from a UserCounter entity and can be used to send multiple records to SQL Server
    /// </summary>
    public class UserCounterUpdateTable : UpdateTable<UserCounter>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Gives each row's RowIdx. The count is kept on the instance and reset at the start of
        /// each enumeration.
        /// </summary>
        private int counter = 0;

        public UserCounterUpdateTable() : base() { }
        public UserCounterUpdateTable(IEnumerable<UserCounter> list) : base(list) { }

        #region <=====IEnumerable implementation=====>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The record object is shared by every yielded row, so each row must be consumed
            // before the next is produced. The column order must match the procedure's update
            // table type.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 200),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CounterType", SqlDbType.Int),
                new SqlMetaData("CounterValue", SqlDbType.Int),
                new SqlMetaData("LastUpdateDate", SqlDbType.DateTime2),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));
            
            counter = 0;
            foreach(UserCounter entity in this)
            {
                sqlDataRecord.SetString(0, entity.UserCode);
                sqlDataRecord.SetString(1, entity.CompanyCode);
                sqlDataRecord.SetInt32(2, ((int) entity.CounterType));
                sqlDataRecord.SetInt32(3, entity.CounterValue);
                if(entity.LastUpdateDate != null)
                {
                    sqlDataRecord.SetDateTime(4, entity.LastUpdateDate.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(4);
                }
                // Id and VersionNumber identify the row being updated.
                sqlDataRecord.SetInt64(5, entity.Id);
                sqlDataRecord.SetInt32(6, entity.VersionNumber);
                // RowIdx numbers rows in the order sent. For example, a first pass over three
                // entities gives 0, 1, 2.
                sqlDataRecord.SetInt32(7, counter);
                counter++;
                entity.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }	
        #endregion
    } // class
}
