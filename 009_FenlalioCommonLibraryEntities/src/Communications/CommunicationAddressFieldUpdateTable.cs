/*
 * Turns CommunicationAddressField entities into SqlDataRecord rows for updates, which the
 * generated repository obtains through CreateUpdateTable. Compared with insert rows, each row also
 * carries Id, VersionNumber and a RowIdx position, and drops PersistOrder. Nulls in
 * ContentFilename and the parent id become DBNull, and PrepareDataRecord may adjust each row last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{

    public class CommunicationAddressFieldUpdateTable : UpdateTable<CommunicationAddressField>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        private int counter;

        public CommunicationAddressFieldUpdateTable() { }
       
        public CommunicationAddressFieldUpdateTable(IEnumerable<CommunicationAddressField> list)
            : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The eight columns are filled by ordinal, so the Set calls below must follow this
            // order. A single record is reused and overwritten for each entity.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.Int), new SqlMetaData("Value", SqlDbType.NVarChar, 300), new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100), new SqlMetaData("Updated", SqlDbType.Bit), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("CommunicationAddressFields", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (CommunicationAddressField tmp in this)
            {
                record.SetInt32(0, (Int32)tmp.Name);
                record.SetString(1, tmp.Value);
                if (tmp.ContentFilename != null)
                    record.SetString(2, tmp.ContentFilename);
                else record.SetDBNull(2);
                record.SetBoolean(3, tmp.Updated);
                // Id and VersionNumber are always written as values, unlike the parent id at index
                // 5.
                record.SetInt64(4, tmp.Id);
                if (tmp.CommunicationAddressFieldsId != null)
                    record.SetInt64(5, tmp.CommunicationAddressFieldsId.Value);
                else record.SetDBNull(5);
                record.SetInt32(6, tmp.VersionNumber);
                // RowIdx numbers rows from zero in enumeration order. The counter is a field that
                // is reset at the start of each enumeration.
                record.SetInt32(7, counter);
                counter++;
                tmp.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

}
