/*
 * Turns LovMaster entities into a stream of SqlDataRecord rows for insertion, with five columns:
 * Name, Label, Description, PublicOperationCode and PersistOrder. Enumeration walks the entities
 * held by the base InsertTable and fills one shared record for each entity.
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
    
    public class LovMasterInsertTable: Fenlalio.CommonLibrary.Entities.InsertTable<LovMaster>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public LovMasterInsertTable() : base()
        {
        }
        
        public LovMasterInsertTable(IEnumerable<LovMaster> list) : base(list)
        {
        } 

        /// <summary>
        /// This is an explicit interface implementation, so the record stream is reached only by
        /// treating the table as IEnumerable&lt;SqlDataRecord&gt;.
        /// </summary>
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // One record is built here and then rewritten for every entity, so a consumer must
            // read each row before asking for the next. The column ordinals used below follow this
            // order.
            SqlDataRecord record = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 100L), new Microsoft.SqlServer.Server.SqlMetaData("Label", SqlDbType.NVarChar, 100L)
            , new Microsoft.SqlServer.Server.SqlMetaData("Description", SqlDbType.NVarChar, 100L), new Microsoft.SqlServer.Server.SqlMetaData("PublicOperationCode", SqlDbType.NVarChar, 50L)
            , new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach(LovMaster item in this)
            {
                record.SetString(0, item.Name);
                record.SetString(1, item.Label);
                // A null Description or PublicOperationCode is written as DBNull in its column.
                if(item.Description != null)
                {
                    record.SetString(2, item.Description);
                } else {
                    record.SetDBNull(2);
                }
                if(item.PublicOperationCode != null)
                {
                    record.SetString(3, item.PublicOperationCode);
                } else {
                    record.SetDBNull(3);
                }
                record.SetInt32(4, item.PersistOrder);
                // This is called after all five columns are set, so the entity receives a filled
                // record before it is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    
}
