/*
 * Turns a list of CommunicationAddressField entities into a stream of SqlDataRecord rows for
 * inserts, which the generated repository obtains through CreateInsertTable. Each entity fills six
 * columns in a fixed order, with a null ContentFilename or parent id written as DBNull. The entity
 * then gets a chance to adjust the row through PrepareDataRecord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{

    public class CommunicationAddressFieldInsertTable : InsertTable<CommunicationAddressField>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        public CommunicationAddressFieldInsertTable() { }

        public CommunicationAddressFieldInsertTable(IEnumerable<CommunicationAddressField> list)
            : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and then overwritten for every entity, so each yielded row
            // must be consumed before the enumerator moves on.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.Int), new SqlMetaData("Value", SqlDbType.NVarChar, 300), new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100), new SqlMetaData("Updated", SqlDbType.Bit), new SqlMetaData("CommunicationAddressFields", SqlDbType.BigInt), new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (CommunicationAddressField tmp in this)
            {
                record.SetInt32(0, (Int32)tmp.Name);
                record.SetString(1, tmp.Value);
                if (tmp.ContentFilename != null)
                    record.SetString(2, tmp.ContentFilename);
                else record.SetDBNull(2);
                record.SetBoolean(3, tmp.Updated);
                if (tmp.CommunicationAddressFieldsId != null)
                    record.SetInt64(4, tmp.CommunicationAddressFieldsId.Value);
                else record.SetDBNull(4);
                record.SetInt32(5, tmp.PersistOrder);
                // Runs after all six columns are filled, so it sees the complete row.
                tmp.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

}
