/*
 * Turns LovMaster entities into SqlDataRecord rows for a bulk update, with the columns Name,
 * Label, Description, PublicOperationCode, Id, VersionNumber and RowIdx. Unlike the insert shape,
 * it carries Id and VersionNumber and has no PersistOrder column. One record is reused and
 * rewritten for each entity as the iterator is pulled.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Transactions;
    using System.Data.Common;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    
    public class LovMasterUpdateTable: Fenlalio.CommonLibrary.Entities.UpdateTable<LovMaster>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private int counter = 0;

        public LovMasterUpdateTable() : base()
        {
        }
        
        public LovMasterUpdateTable(IEnumerable<LovMaster> list) : base(list)
        {
        } 

        /// <summary>
        /// This is an explicit interface implementation, so these rows are reached only by treating
        /// the table as IEnumerable&lt;SqlDataRecord&gt;. Nothing in the body runs until the first
        /// MoveNext.
        /// </summary>
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // The column ordinals 0 to 6 used below follow this order, so adding or moving a
            // column means shifting every Set call after it.
            SqlDataRecord record = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 100L), new Microsoft.SqlServer.Server.SqlMetaData("Label", SqlDbType.NVarChar, 100L)
            , new Microsoft.SqlServer.Server.SqlMetaData("Description", SqlDbType.NVarChar, 100L), new Microsoft.SqlServer.Server.SqlMetaData("PublicOperationCode", SqlDbType.NVarChar, 50L)
            , new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int)
            , new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach(LovMaster item in this)
            {
                record.SetString(0, item.Name);
                record.SetString(1, item.Label);
                if(item.Description != null)
                {
                    record.SetString(2, item.Description);
                } else {
                    record.SetDBNull(2);
                }
                // A null PublicOperationCode, like a null Description, is written as DBNull.
                if(item.PublicOperationCode != null)
                {
                    record.SetString(3, item.PublicOperationCode);
                } else {
                    record.SetDBNull(3);
                }
                record.SetInt64(4, item.Id);
                record.SetInt32(5, item.VersionNumber);
                // RowIdx is the row's position in this pass: with two items, the first gets 0 and
                // the second gets 1.
                record.SetInt32(6, counter++);
                // This runs after all seven columns are set and before the yield, so the entity
                // receives the filled record.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    
}
