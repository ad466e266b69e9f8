/*
 * Builds the same kind of row stream as the insert table, but for the UpdateTable base. It has
 * eight columns: it adds the entity Id and VersionNumber and puts a RowIdx position in place of
 * PersistOrder. Each enumeration reuses one SqlDataRecord and numbers its rows through the counter
 * field.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
public class MessageReaderUpdateTable : UpdateTable<MessageReader>, IEnumerable<SqlDataRecord>
{
    #region IEnumerable<SqlDataRecord> Members

    /// <summary>
    /// The counter is an instance field and is reset at the start of each enumeration, so every
    /// pass numbers rows from zero.
    /// </summary>
    private int counter = 0;

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
        #region DataRecord

        // Ordinals 0 to 7 defined here are the indexes used by the Set calls below, with RowIdx
        // last.
        SqlMetaData[] metadata = new SqlMetaData[8];
        metadata[0] = new SqlMetaData("CompanyCode", SqlDbType.NVarChar,50); 
		metadata[1] = new SqlMetaData("UserCode", SqlDbType.NVarChar,50); 
		metadata[2] = new SqlMetaData("ReadDate", SqlDbType.DateTime); 
		metadata[3] = new SqlMetaData("MessageState", SqlDbType.Int); 
		metadata[4] = new SqlMetaData("Id", SqlDbType.BigInt); 
		metadata[5] = new SqlMetaData("MessageReaders", SqlDbType.BigInt); 
		metadata[6] = new SqlMetaData("VersionNumber", SqlDbType.Int); 
		metadata[7] = new  SqlMetaData("RowIdx",SqlDbType.Int); 

        // The same record object is yielded for every item, so each row must be consumed before
        // the next MoveNext overwrites it.
        SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(metadata); 

        #endregion

        counter = 0;
        foreach(MessageReader item in this)
        {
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
            // Id and VersionNumber are written without null checks, unlike the string fields and
            // MessageReadersId.
            record.SetInt64(4,item.Id);
            if (item.MessageReadersId != null)
            {
                record.SetInt64(5,(long)item.MessageReadersId);
            }
            else
            {
                record.SetDBNull(5);
            }
            record.SetInt32(6,item.VersionNumber); 

            // Post-increment gives the first item 0, then 1, 2 and so on. With three items RowIdx
            // is 0, 1, 2 and counter ends at 3.
            record.SetInt32(7,counter++);

            item.PrepareDataRecord(record);


            yield return record;
        }
    } 

    #endregion

	#region Constructors

    public MessageReaderUpdateTable()
	{
	}

    public MessageReaderUpdateTable(IEnumerable<MessageReader> list)
        : base(list)
    {
    }

	#endregion
}
}
