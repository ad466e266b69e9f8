/*
 * Turns SentenceGroup entities into streams of SqlDataRecord rows, the form ADO.NET takes for
 * table-valued parameters, with one shape for inserts and one for updates. Deletes pass only ids
 * to their base. Each enumerator builds one record, overwrites its fields for every item and
 * yields that same object, so a consumer must read each row before moving on.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupInsertTable : InsertTable<SentenceGroup>, IEnumerable<SqlDataRecord>
	{
		public SentenceGroupInsertTable()
		{
		}

		public SentenceGroupInsertTable(IEnumerable<SentenceGroup> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Columns are filled by ordinal below, so the order here fixes which Set call writes
			// which column.
			var sqlDataRecord = new SqlDataRecord(new SqlMetaData("Code", SqlDbType.NVarChar, 400),new SqlMetaData("Description", SqlDbType.NVarChar, SqlMetaData.Max),new SqlMetaData("GroupType", SqlDbType.Int),new SqlMetaData("CreatedFromImport", SqlDbType.Bit),new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (SentenceGroup item in this)
			{
				// SetString does not accept null; a null Code fails here rather than becoming a
				// database NULL.
				sqlDataRecord.SetString(0,item.Code);
				// A null Description is written as DBNull explicitly, since SetString cannot store
				// it.
				if (item.Description == null) sqlDataRecord.SetDBNull(1); else sqlDataRecord.SetString(1,item.Description);
				sqlDataRecord.SetInt32(2, (int)item.GroupType);
				sqlDataRecord.SetBoolean(3,item.CreatedFromImport);
				sqlDataRecord.SetInt32(4, item.PersistOrder);

				// This runs after all five columns are set, so it sees the full row for this item.
				item.PrepareDataRecord(sqlDataRecord);
				yield return sqlDataRecord;
			}
		}
	}

	public class SentenceGroupUpdateTable : UpdateTable<SentenceGroup>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;

		public SentenceGroupUpdateTable()
		{
		}

		public SentenceGroupUpdateTable(IEnumerable<SentenceGroup> list) : base(list)
		{

		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Unlike the insert shape, this has no PersistOrder and adds Id, VersionNumber and
			// RowIdx. RowIdx is the item's zero-based position, so three items get 0, 1 and 2.
			var sqlDataRecord = new SqlDataRecord(new SqlMetaData("Code", SqlDbType.NVarChar, 400),new SqlMetaData("Description", SqlDbType.NVarChar, SqlMetaData.Max),new SqlMetaData("GroupType", SqlDbType.Int),new SqlMetaData("CreatedFromImport", SqlDbType.Bit),new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int),new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (SentenceGroup item in this)
			{
				sqlDataRecord.SetString(0,item.Code);
				if (item.Description == null) sqlDataRecord.SetDBNull(1); else sqlDataRecord.SetString(1,item.Description);
				sqlDataRecord.SetInt32(2, (int)item.GroupType);
				sqlDataRecord.SetBoolean(3,item.CreatedFromImport);
				sqlDataRecord.SetInt64(4, item.Id);
				sqlDataRecord.SetInt32(5, item.VersionNumber);
				// The counter is an instance field, reset at the start of each enumeration, so
				// every pass of the same table starts again at 0.
				sqlDataRecord.SetInt32(6, counter++);

				item.PrepareDataRecord(sqlDataRecord);
				yield return sqlDataRecord;
			}
		}
	}

	public class SentenceGroupDeleteTable : DeleteTable
	{
        /// <summary>
        /// Only the ids are kept; no entity fields are sent for a delete.
        /// </summary>
        public SentenceGroupDeleteTable(IEnumerable<long> items) : base(items)
        { }
	}
}
