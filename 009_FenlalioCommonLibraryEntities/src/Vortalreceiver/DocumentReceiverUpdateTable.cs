/*
 * Turns DocumentReceiver items into SqlDataRecord rows for an update. Each row has the same four
 * nullable string columns as the insert table, followed by the item's Id and VersionNumber and a
 * zero-based row index. As with the insert table, one record object is overwritten and yielded for
 * each item, so each row must be read before the next is requested. The row index comes from the
 * instance field counter, which is set back to zero at the start of each enumeration.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class DocumentReceiverUpdateTable : UpdateTable<DocumentReceiver>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row position counter; reset at the start of each enumeration so numbering
        /// restarts at zero.
        /// </summary>
        private int counter = 0;

        public DocumentReceiverUpdateTable() : base()
        {
        }

        public DocumentReceiverUpdateTable(IEnumerable<DocumentReceiver> list) : base(list)
        {
        }
        
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The metadata order sets ordinals 0 to 6 for the setters below, and RowIdx comes
            // last.
            SqlDataRecord dataRecord = new SqlDataRecord(
                    new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("Country", SqlDbType.NVarChar, 100),
                    new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("Username", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                                        new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            // Iterator bodies run lazily, so this reset happens when the first row is requested,
            // not when GetEnumerator is called; each new enumeration numbers its rows from 0
            // again.
            counter = 0;
            foreach (DocumentReceiver item in this)
            {
                                                                                
                // Null strings are written as DBNull so the reused record does not carry the
                // previous item's value into this row.
                if(item.UserCode != null)
                {
                    dataRecord.SetString(0, item.UserCode);
                }
                else
                {
                    dataRecord.SetDBNull(0);
                }

                if(item.Country != null)
                {
                    dataRecord.SetString(1, item.Country);
                }
                else
                {
                    dataRecord.SetDBNull(1);
                }

                if(item.CompanyCode != null)
                {
                    dataRecord.SetString(2, item.CompanyCode);
                }
                else
                {
                    dataRecord.SetDBNull(2);
                }

                if(item.Username != null)
                {
                    dataRecord.SetString(3, item.Username);
                }
                else
                {
                    dataRecord.SetDBNull(3);
                }

                                // Id and VersionNumber are written for every row, so these two
                                // columns never hold DBNull.
                                dataRecord.SetInt64(4, item.Id);
                dataRecord.SetInt32(5, item.VersionNumber);
                                // RowIdx records each row's position: with three items the rows
                                // carry 0, 1 and 2, in base enumeration order.
                                dataRecord.SetInt32(6, counter);
                counter++;
                               
                               // This call comes last, so any column it sets replaces the value
                               // written above.
                               item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        } 
    }
}
