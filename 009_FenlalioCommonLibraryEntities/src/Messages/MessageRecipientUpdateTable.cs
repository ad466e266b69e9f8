/*
 * Streams the MessageRecipient items held by the base UpdateTable as six-column SqlDataRecord
 * rows. It adds Id, VersionNumber and a row index where the insert table has PersistOrder, and the
 * repository's CreateUpdateTable returns a new instance.
 */
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	#region MessageRecipientUpdateTable

	public class MessageRecipientUpdateTable : UpdateTable<MessageRecipient>, System.Collections.Generic.IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Position of the current row in the enumeration, written into the RowIdx column.
		/// </summary>
		private int counter;
		
		public MessageRecipientUpdateTable() : base()
		{
		}
		
		public MessageRecipientUpdateTable( System.Collections.Generic.IEnumerable<MessageRecipient> list ) : base(list)
		{		
		}

		System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{		          
			// The single record is reused for every row, so a yielded row must be read before
			// advancing.
			var record = new SqlDataRecord(
				new SqlMetaData( "MessageBoxUniqueIdentifier", SqlDbType.NVarChar, 300),
				new SqlMetaData( "Friendlyname", SqlDbType.NVarChar, 4000),
				new SqlMetaData( "Id", SqlDbType.BigInt),
				new SqlMetaData( "MessageRecipients", SqlDbType.BigInt),
				new SqlMetaData( "VersionNumber", SqlDbType.Int),
				new SqlMetaData( "RowIdx", SqlDbType.Int));

			// Reset at each enumeration start, so three items give RowIdx 0, 1 and 2 every time
			// the table is read.
			counter = 0;
			foreach (var item in this)
		    {
				if (item.MessageBoxUniqueIdentifier == null) record.SetDBNull(0); else record.SetString(0, item.MessageBoxUniqueIdentifier);
				if (item.Friendlyname == null) record.SetDBNull(1); else record.SetString(1, item.Friendlyname);
				record.SetInt64(2, item.Id);
				record.SetInt64(3, item.MessageRecipientsId);
				record.SetInt32(4, item.VersionNumber);
				record.SetInt32(5, counter);
				counter++;

				item.PrepareDataRecord(record);
				
				yield return record;
			}
		}
	}
	#endregion
}
