/*
 * Defines the repository for PageConfigurationElement rows and the table-valued row sources it
 * uses for bulk writes. The insert and update tables stream each entity as one SqlDataRecord whose
 * columns follow a fixed metadata order; the generated base repository returns them from
 * CreateInsertTable and CreateUpdateTable. The delete table wraps plain Int64 ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	public class PageConfigurationElementRepository : PageConfigurationElementRepositoryGenerated {


		#region Standard Methods

		/// <summary>
		/// All queries, parameters and child handling come from the generated base; this
		/// constructor only passes the database name on.
		/// </summary>
		public PageConfigurationElementRepository(string databaseName) : base(databaseName) { }

		#endregion
	}

	public class PageConfigurationElementInsertTable : InsertTable<PageConfigurationElement>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> {
		#region IEnumerable<SqlDataRecord> Members
		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator() {
			// Column positions used by the Set calls below must match this metadata order. Insert
			// rows carry no Id but do carry PersistOrder.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("DynamicPageArea", SqlDbType.BigInt), new SqlMetaData("DynamicItem", SqlDbType.BigInt), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("PageConfigurationElements", SqlDbType.BigInt), new SqlMetaData("PersistOrder", SqlDbType.Int));
			// One record instance is reused and overwritten for every item, so a consumer must
			// read each yielded row before advancing.
			foreach (var item in this) {
				record.SetInt32(0, item.Order);
				record.SetInt64(1, item.DynamicPageAreaId);
				record.SetInt64(2, item.DynamicItemId);
				record.SetInt32(3, (int) item.ActivationState);
				// A null parent id becomes DBNull; for example, a value of 42 is written as the
				// BigInt 42.
				if (item.PageConfigurationElementsId != null) { record.SetInt64(4, (long) item.PageConfigurationElementsId); } else { record.SetDBNull(4); }
				record.SetInt32(5, item.PersistOrder);
				// Each item gets a final call with the filled record before it is yielded.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
		#region Standard Constructors
		public PageConfigurationElementInsertTable() : base() { }
		public PageConfigurationElementInsertTable(IEnumerable<PageConfigurationElement> list) : base(list) { }
		#endregion
	}

	public class PageConfigurationElementUpdateTable : UpdateTable<PageConfigurationElement>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> {
		#region IEnumerable<SqlDataRecord> Members
		private int counter = 0;
		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator() {
			// Unlike insert rows, update rows add Id, VersionNumber and RowIdx and omit
			// PersistOrder, so indexes shift: ActivationState is at 4 here, not 3.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("DynamicPageArea", SqlDbType.BigInt), new SqlMetaData("DynamicItem", SqlDbType.BigInt), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("PageConfigurationElements", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
			counter = 0;
			foreach (var item in this) {
				record.SetInt32(0, item.Order);
				record.SetInt64(1, item.DynamicPageAreaId);
				record.SetInt64(2, item.DynamicItemId);
				record.SetInt64(3, item.Id);
				record.SetInt32(4, (int) item.ActivationState);
				if (item.PageConfigurationElementsId != null) { record.SetInt64(5, (long) item.PageConfigurationElementsId); } else { record.SetDBNull(5); }
				record.SetInt32(6, item.VersionNumber);
				// RowIdx numbers rows from 0 in enumeration order; the counter is reset at the start
				// of each enumeration.
				record.SetInt32(7, counter++);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
		#region Standard Constructors
		public PageConfigurationElementUpdateTable() : base() { }
		public PageConfigurationElementUpdateTable(IEnumerable<PageConfigurationElement> list) : base(list) { }
		#endregion
	}

	public class PageConfigurationElementDeleteTable : DeleteTable {
		#region Standard Constructors
		/// <summary>
		/// Only ids are needed to delete, so no row mapping is defined here.
		/// </summary>
		public PageConfigurationElementDeleteTable(IEnumerable<Int64> items) : base(items) { }
		#endregion
	}
}
