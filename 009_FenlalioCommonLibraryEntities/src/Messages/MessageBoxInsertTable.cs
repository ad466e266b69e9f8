/*
 * Streams MessageBox items as SqlDataRecord rows, the form ADO.NET accepts for a table-valued
 * parameter. The rows have nine columns and no Id. Items come from the base InsertTable. The
 * explicit IEnumerable<SqlDataRecord> implementation maps each item onto the columns by ordinal,
 * lazily, through one record that is refilled for every item.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using EnableAttribute = Microsoft.SqlServer.Server.SqlFacetAttribute;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using System.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    ////MessageBox table input
    /// </summary>
    #region Insert table
    public class MessageBoxInsertTable : InsertTable<MessageBox>, IEnumerable<SqlDataRecord>
    {
        public MessageBoxInsertTable() : base() { }
        public MessageBoxInsertTable(IEnumerable<MessageBox> list) : base(list) { }

        /// <summary>
        /// Being explicit, this is reached only through an IEnumerable&lt;SqlDataRecord&gt;
        /// reference, while the foreach over this inside uses the class's MessageBox enumeration.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()

        {
            // Names, types and lengths here must stay in the same order as the ordinals 0 to 8
            // used below, so adding or moving a column means changing both.
            SqlMetaData[] metaDataList = new SqlMetaData[]{
                                        new SqlMetaData("Address", SqlDbType.NVarChar, 300),
                                        new SqlMetaData("AddressFriendlyname", SqlDbType.NVarChar, 4000),
                                        new SqlMetaData("MessageBoxOwnerCode", SqlDbType.NVarChar, 50),
                                        new SqlMetaData("MessageBoxOwnerCompanyCode", SqlDbType.NVarChar, 50),
                                        new SqlMetaData("MessageBoxType", SqlDbType.Int),
                                        new SqlMetaData("ExtraInfo", SqlDbType.NVarChar, SqlMetaData.Max),
                                        new SqlMetaData("ReadType", SqlDbType.Int),
                                        new SqlMetaData("DefaultMessageType", SqlDbType.Int),
                                        new SqlMetaData("PersistOrder",  SqlDbType.Int)
                                        };
            // One record serves the whole pass, so each yielded row holds only until the consumer
            // advances.
            SqlDataRecord dataRecord = new SqlDataRecord(metaDataList);
            foreach (MessageBox item in this)
            {
                dataRecord.SetString(0, item.Address);
                dataRecord.SetString(1, item.AddressFriendlyname);
                dataRecord.SetString(2, item.MessageBoxOwnerCode);
                dataRecord.SetString(3, item.MessageBoxOwnerCompanyCode);
                dataRecord.SetInt32(4, (Int32)item.MessageBoxType);
                // A null ExtraInfo is written as SQL NULL in column 5 instead of reaching
                // SetString.
                if (item.ExtraInfo != null)
                {
                    dataRecord.SetString(5, item.ExtraInfo);
                }
                else
                {
                    dataRecord.SetDBNull(5);
                }
                dataRecord.SetInt32(6, (Int32)item.ReadType);
                dataRecord.SetInt32(7, (Int32)item.DefaultMessageType);
                dataRecord.SetInt32(8, item.PersistOrder);
                // Runs after all nine columns are set for this item, so it works on a filled
                // record.
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
    #endregion
}
