/*
 * Turns the MessageReader items held by the InsertTable base into SqlDataRecord rows for SQL
 * Server. The explicit IEnumerable<SqlDataRecord> enumerator defines six columns once. For each
 * item it then fills one shared record, hands it to the item, and yields it.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
public class MessageReaderInsertTable : InsertTable<MessageReader>, IEnumerable<SqlDataRecord>
{
    #region IEnumerable<SqlDataRecord> Members

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
        #region DataRecord

        // Ordinals 0 to 5 defined here are the indexes that the Set calls below rely on.
        SqlMetaData[] metadata = new SqlMetaData[6];
        metadata[0] = new SqlMetaData("CompanyCode", SqlDbType.NVarChar,50); 
		metadata[1] = new SqlMetaData("UserCode", SqlDbType.NVarChar,50); 
		metadata[2] = new SqlMetaData("ReadDate", SqlDbType.DateTime); 
		metadata[3] = new SqlMetaData("MessageState", SqlDbType.Int); 
		metadata[4] = new SqlMetaData("MessageReaders", SqlDbType.BigInt); 
		metadata[5] = new SqlMetaData("PersistOrder", SqlDbType.Int); 

        // One record object is reused for every row, so a consumer must read each yielded row
        // before asking for the next.
        SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(metadata); 

        #endregion

        foreach(MessageReader item in this)
        {
            // The string fields and MessageReadersId map null to DBNull, while ReadDate,
            // MessageState and PersistOrder are always written directly.
            if (item.CompanyCode != null)
            {
                record.SetString(0,item.CompanyCode);
            }
            else
            {
                record.SetDBNull(0);
            }
            if (item.UserCode != null)
            {
                record.SetString(1,item.UserCode);
            }
            else
            {
                record.SetDBNull(1);
            }
            record.SetDateTime(2,item.ReadDate);
            record.SetInt32(3,(int)item.MessageState);
            if (item.MessageReadersId != null)
            {
                record.SetInt64(4,(long)item.MessageReadersId);
            }
            else
            {
                record.SetDBNull(4);
            }
            record.SetInt32(5,item.PersistOrder); 

            // Called only after all six columns are set, so the item receives the complete row.
            item.PrepareDataRecord(record);
            yield return record;
        }
    } 

    #endregion

	#region Constructors

	public MessageReaderInsertTable()
	{
	}

    public MessageReaderInsertTable(IEnumerable<MessageReader> list)
        : base(list)
    {
    }

	#endregion
}
}
