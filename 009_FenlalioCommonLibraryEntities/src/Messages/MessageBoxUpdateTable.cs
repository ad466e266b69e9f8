/*
 * Streams MessageBox items as SqlDataRecord rows for a table-valued parameter. Each row carries
 * eight message box columns plus Id, VersionNumber and a RowIdx row number. Items come from the
 * base UpdateTable. The explicit enumerator maps them onto eleven columns by ordinal, reusing one
 * record per pass and numbering rows through the shared counter field.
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
    #region Update table
    public class MessageBoxUpdateTable : UpdateTable<MessageBox>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Supplies the RowIdx column. It is reset at the start of each enumeration, so every pass
        /// numbers its rows from 0.
        /// </summary>
        private int counter;

        public MessageBoxUpdateTable() : base() { }
        public MessageBoxUpdateTable(IEnumerable<MessageBox> list) : base(list) { }

        /// <summary>
        /// As an iterator, nothing here runs until the first MoveNext, and that includes the
        /// counter reset. Enumerations must therefore not overlap, because they share counter and
        /// would skew each other's RowIdx.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals used below follow this order. Id is at 8, VersionNumber at 9 and RowIdx at
            // 10, and there is no PersistOrder column, unlike the insert rows.
            SqlMetaData[] metaDataList = new SqlMetaData[]{
                                        new SqlMetaData("Address", SqlDbType.NVarChar, 300),
                                        new SqlMetaData("AddressFriendlyname", SqlDbType.NVarChar, 4000),
                                        new SqlMetaData("MessageBoxOwnerCode", SqlDbType.NVarChar, 50),
                                        new SqlMetaData("MessageBoxOwnerCompanyCode", SqlDbType.NVarChar, 50),
                                        new SqlMetaData("MessageBoxType", SqlDbType.Int),
                                        new SqlMetaData("ExtraInfo", SqlDbType.NVarChar, SqlMetaData.Max),
                                        new SqlMetaData("ReadType", SqlDbType.Int),
                                        new SqlMetaData("DefaultMessageType", SqlDbType.Int),
                                        new SqlMetaData("Id", SqlDbType.BigInt),
                                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                                        new SqlMetaData("RowIdx", SqlDbType.Int)
                                        };
            // A single record is refilled for each item, so a yielded row is valid only until the
            // next MoveNext.
            SqlDataRecord dataRecord = new SqlDataRecord(metaDataList);
            counter = 0;
            foreach (MessageBox item in this)
            {
                dataRecord.SetString(0, item.Address);
                dataRecord.SetString(1, item.AddressFriendlyname);
                dataRecord.SetString(2, item.MessageBoxOwnerCode);
                dataRecord.SetString(3, item.MessageBoxOwnerCompanyCode);
                dataRecord.SetInt32(4, (Int32)item.MessageBoxType);
                // A null ExtraInfo becomes SQL NULL rather than being passed to SetString.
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
                dataRecord.SetInt64(8, item.Id);
                dataRecord.SetInt32(9, item.VersionNumber);
                // On each enumeration the rows get indexes 0, 1, 2 and so on, in the order the
                // items are enumerated.
                dataRecord.SetInt32(10, counter);
                counter++;
                // Runs after all eleven columns, RowIdx included, are set for this item.
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
    #endregion
}
