/*
 * Turns collections of receipt-recipient entities into streams of SqlDataRecord rows in the shape
 * used for SQL Server table-valued parameters. The insert and update classes each declare a fixed
 * column schema, walk their own contents and fill one record per entity, writing DBNull where an
 * optional value is missing. The update rows add the entity Id, its VersionNumber and a zero-based
 * RowIdx. The delete class only hands a list of long ids to its base.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	///		Entity insert data table
	/// </summary>
	public  class FenlalioReceiptRecipientInsertTable : InsertTable<FenlalioReceiptRecipient>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public FenlalioReceiptRecipientInsertTable()
			: base()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="list">Colection to insert</param>
		public FenlalioReceiptRecipientInsertTable(IEnumerable<FenlalioReceiptRecipient> list)
			: base(list)
		{ }

		#region IEnumerable<SqlDataRecord> Members

		/// <summary/>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The ordinals used in the Set calls below refer to positions in this array, so adding
			// or reordering a column means changing both places together.
			SqlMetaData[] metaData = new SqlMetaData[5];

			
			metaData[0] = new SqlMetaData("CompanyName", SqlDbType.NVarChar, 300);
			metaData[1] = new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100);
			metaData[2] = new SqlMetaData("CompanyVAT", SqlDbType.NVarChar, 100);
			metaData[3] = new SqlMetaData("FenlalioReceiptReceiptRecipients", SqlDbType.BigInt);
			metaData[4] = new SqlMetaData("PersistOrder", SqlDbType.Int);

			// A single record instance is reused for every row, so a consumer must read each
			// yielded row before advancing, or every held reference will show the last entity's
			// values.
			SqlDataRecord record = new SqlDataRecord(metaData);

			foreach (FenlalioReceiptRecipient entity in this)
			{
				record.SetString(0, entity.CompanyName);
				// Null optional strings become DBNull rather than being skipped, so no stale value
				// from the previous row stays in the reused record.
				if(entity.CompanyCode != null)
				{
					record.SetString(1, entity.CompanyCode);
				}
				else
				{
					record.SetDBNull(1);
				}
				if(entity.CompanyVAT != null)
				{
					record.SetString(2, entity.CompanyVAT);
				}
				else
				{
					record.SetDBNull(2);
				}
				// A missing parent id is written as DBNull; otherwise the long value goes into the
				// BigInt column.
				if(entity.FenlalioReceiptReceiptRecipientsId.HasValue)
				{
					record.SetInt64(3, entity.FenlalioReceiptReceiptRecipientsId.Value);
				}
				else
				{
					record.SetDBNull(3);
				}
				
				// PersistOrder is taken from the entity as it stands, unlike the update table,
				// which numbers its rows itself.
				record.SetInt32(4, entity.PersistOrder);
				// The entity is called after every column is set, so it sees the complete row just
				// before it is yielded.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
		
		#endregion IEnumerable<SqlDataRecord> Members
	}

	/// <summary>
	///		Entity update data table
	///</summary>
	public  class FenlalioReceiptRecipientUpdateTable : UpdateTable<FenlalioReceiptRecipient>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Reset at the start of each enumeration, so every pass numbers RowIdx from zero.
		/// </summary>
		int counter;

		/// <summary>
		/// Constructor
		/// </summary>
		public FenlalioReceiptRecipientUpdateTable()
			: base()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="list">Colection to update</param>
		public FenlalioReceiptRecipientUpdateTable(IEnumerable<FenlalioReceiptRecipient> list)
			: base(list)
		{ }

		#region IEnumerable<SqlDataRecord> Members

		/// <summary/>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The update schema adds Id, VersionNumber and RowIdx to the insert columns, which
			// moves the parent id from ordinal 3 to ordinal 4.
			SqlMetaData[] metaData = new SqlMetaData[7];

			
			metaData[0] = new SqlMetaData("CompanyName", SqlDbType.NVarChar, 300);
			metaData[1] = new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100);
			metaData[2] = new SqlMetaData("CompanyVAT", SqlDbType.NVarChar, 100);
			metaData[3] = new SqlMetaData("Id", SqlDbType.BigInt);
			metaData[4] = new SqlMetaData("FenlalioReceiptReceiptRecipients", SqlDbType.BigInt);
			metaData[5] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			metaData[6] = new SqlMetaData("RowIdx", SqlDbType.Int);

			SqlDataRecord record = new SqlDataRecord(metaData);

			counter = 0;
			foreach (FenlalioReceiptRecipient entity in this)
			{
				record.SetString(0, entity.CompanyName);
				if(entity.CompanyCode != null)
				{
					record.SetString(1, entity.CompanyCode);
				}
				else
				{
					record.SetDBNull(1);
				}
				if(entity.CompanyVAT != null)
				{
					record.SetString(2, entity.CompanyVAT);
				}
				else
				{
					record.SetDBNull(2);
				}
				
				// Id is written without a null branch on every row.
				record.SetInt64(3, entity.Id);
				if(entity.FenlalioReceiptReceiptRecipientsId.HasValue)
				{
					record.SetInt64(4, entity.FenlalioReceiptReceiptRecipientsId.Value);
				}
				else
				{
					record.SetDBNull(4);
				}
				// VersionNumber is written on every row alongside Id.
				record.SetInt32(5, entity.VersionNumber);
				// Post-increment gives zero-based indexes, for example three rows get 0, 1 and 2 on
				// each enumeration.
				record.SetInt32(6, counter++);
				entity.PrepareDataRecord(record);
				// Yields the same instance that was yielded for the previous entity, now refilled.
				yield return record;
			}
		}
		
		#endregion IEnumerable<SqlDataRecord> Members
	}

	/// <summary>
	///		Entity delete data table
	///</summary>
	public  class FenlalioReceiptRecipientDeleteTable : DeleteTable
	{
		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.Common.DeleteTable">DeleteTable</see> constructor
		///</summary>
		public FenlalioReceiptRecipientDeleteTable(IEnumerable<long> items)
			: base(items)
		{
		}
	}
}
