/*
 * Turns a list of UserCounter entities into a stream of SqlDataRecord rows, so many inserts can go
 * to SQL Server in one call. Enumeration reuses one record: each pass overwrites its six columns,
 * hands the record to the entity, then yields it.
 */
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;
using System.Data;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Generic enumerable insert object for UserCounter.
    /// 
    /// Fetches a record from a UserCounter entity and can be used to send multiple records to SQL Server
    /// </summary>
    public class UserCounterInsertTable : InsertTable<UserCounter>, IEnumerable<SqlDataRecord>
    {
        
        public UserCounterInsertTable() : base() { }
        public UserCounterInsertTable(IEnumerable<UserCounter> list) : base(list) { }

        #region <=====IEnumerable implementation=====>
        /// <summary>
        /// Every yielded item is the same object, so a caller that keeps records instead of reading
        /// each at once ends up with the last row's values only.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order here fixes the ordinals used below, for example LastUpdateDate is
            // ordinal 4.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 200),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CounterType", SqlDbType.Int),
                new SqlMetaData("CounterValue", SqlDbType.Int),
                new SqlMetaData("LastUpdateDate", SqlDbType.DateTime2),
                new SqlMetaData("PersistOrder", SqlDbType.Int));
            
            foreach(UserCounter entity in this)
            {
                sqlDataRecord.SetString(0, entity.UserCode);
                sqlDataRecord.SetString(1, entity.CompanyCode);
                sqlDataRecord.SetInt32(2, ((int) entity.CounterType));
                sqlDataRecord.SetInt32(3, entity.CounterValue);
                // A missing LastUpdateDate is sent as database NULL, not as a default date.
                if(entity.LastUpdateDate != null)
                {
                    sqlDataRecord.SetDateTime(4, entity.LastUpdateDate.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(4);
                }
                sqlDataRecord.SetInt32(5, entity.PersistOrder);
                // Called after all six columns are set and before the yield.
                entity.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }	
        #endregion
    } // class
}
