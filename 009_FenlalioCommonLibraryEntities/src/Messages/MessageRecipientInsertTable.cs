/*
 * Turns the MessageRecipient items held by the base InsertTable into SqlDataRecord rows, the
 * enumerable form SqlClient accepts for a structured parameter. The repository's CreateInsertTable
 * returns a new instance.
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
	#region MessageRecipientInsertTable
	
	public class MessageRecipientInsertTable : InsertTable<MessageRecipient>, System.Collections.Generic.IEnumerable<SqlDataRecord>
	{
		public MessageRecipientInsertTable() : base()
		{
		}
		
		public MessageRecipientInsertTable( System.Collections.Generic.IEnumerable<MessageRecipient> list ) : base(list)
		{
			
		}
		

		

		System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{		          
			// One record is built and reused for every row, so each yielded value is the same
			// object with new values and must be read before the next MoveNext.
			var record = new SqlDataRecord(
				new SqlMetaData( "MessageBoxUniqueIdentifier", SqlDbType.NVarChar, 300),
				new SqlMetaData( "Friendlyname", SqlDbType.NVarChar, 4000),
				new SqlMetaData( "MessageRecipients", SqlDbType.BigInt),
				new SqlMetaData( "PersistOrder", SqlDbType.Int));
			
			foreach (var item in this)
		    {
				// Ordinals follow the metadata order above, and a null string becomes DBNull
				// rather than an empty value.
				if (item.MessageBoxUniqueIdentifier == null) record.SetDBNull(0); else record.SetString(0, item.MessageBoxUniqueIdentifier);
				if (item.Friendlyname == null) record.SetDBNull(1); else record.SetString(1, item.Friendlyname);
				record.SetInt64(2, item.MessageRecipientsId);
				record.SetInt32(3, item.PersistOrder);

				item.PrepareDataRecord(record);
				yield return record;
			}			
		}
		
	}

	#endregion
}
