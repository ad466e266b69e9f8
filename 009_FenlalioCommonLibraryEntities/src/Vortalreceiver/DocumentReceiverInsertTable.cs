/*
 * Turns DocumentReceiver items into SqlDataRecord rows, one per item, each with four nullable
 * string columns and an integer PersistOrder. The rows are produced through an explicit
 * IEnumerable<SqlDataRecord> implementation, so callers get them by treating the table as that
 * interface. One record object is created per enumeration and overwritten for every item, so each
 * yielded row must be read before the next one is requested.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class DocumentReceiverInsertTable : InsertTable<DocumentReceiver>, IEnumerable<SqlDataRecord>
    {                
        public DocumentReceiverInsertTable() : base()
        {
        }
        
        public DocumentReceiverInsertTable(IEnumerable<DocumentReceiver> list) : base (list)
        {
        }

        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The metadata order sets ordinals 0 to 4, which the setters below use by position.
            SqlDataRecord dataRecord = new SqlDataRecord(
                    new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("Country", SqlDbType.NVarChar, 100),
                    new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("Username", SqlDbType.NVarChar, 100),
                    new SqlMetaData("PersistOrder", SqlDbType.Int)
                                    );


            // Rows come in the order the base collection enumerates its items, and an empty
            // collection yields no rows.
            foreach (DocumentReceiver item in this)
            {
                                                                                            
                // A null string is written as DBNull instead of being skipped, because the shared
                // record would otherwise keep the previous item's value in this column.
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

                                dataRecord.SetInt32(4, item.PersistOrder);
                                
                // This call comes after every column is filled, so any column it sets replaces the
                // value written above.
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
}
