/*
 * Turns MenuConfiguration entities into SQL Server table-valued parameter rows. The insert and
 * update tables each explicitly implement IEnumerable<SqlDataRecord> and stream one reused record
 * per entity, while the delete table passes a list of long ids to its base. Update rows carry Id,
 * VersionNumber and a RowIdx position, and insert rows carry PersistOrder instead.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class MenuConfigurationInsertTable : InsertTable<MenuConfiguration>, IEnumerable<SqlDataRecord>
	{
		public MenuConfigurationInsertTable()
			: base()
		{
		}

		public MenuConfigurationInsertTable(IEnumerable<MenuConfiguration> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is reused for every row, so a consumer must read each row's values before
			// advancing, because the next iteration overwrites them.
			var record = new SqlDataRecord(
					new SqlMetaData("Name", SqlDbType.NVarChar, 200),
					new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
					new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
					new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (MenuConfiguration entity in this)
			{
				record.SetString(0, entity.Name);
				// Description is the one column with a null check here, so a null description
				// becomes SQL NULL.
				if (entity.Description != null)
					record.SetString(1, entity.Description);
				else
					record.SetDBNull(1);
				record.SetString(2, entity.UniqueIdentifier);
				record.SetInt32(3, entity.PersistOrder);

				// Runs after the standard columns are filled and before the yield, so it sees the
				// row's values already set.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class MenuConfigurationUpdateTable : UpdateTable<MenuConfiguration>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// A field rather than a local, so two enumerations of the same instance that overlap would
		/// share one counter.
		/// </summary>
		private int counter;

		public MenuConfigurationUpdateTable()
			: base()
		{
		}

		public MenuConfigurationUpdateTable(IEnumerable<MenuConfiguration> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Column order differs from the insert record: Id is at index 2, before
			// UniqueIdentifier, and the Set indexes below follow this list.
			var record = new SqlDataRecord(
					new SqlMetaData("Name", SqlDbType.NVarChar, 200),
					new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (MenuConfiguration entity in this)
			{
				record.SetString(0, entity.Name);
				if (entity.Description != null)
					record.SetString(1, entity.Description);
				else
					record.SetDBNull(1);
				record.SetInt64(2, entity.Id);
				record.SetString(3, entity.UniqueIdentifier);
				record.SetInt32(4, entity.VersionNumber);
				// RowIdx comes from a field that is reset at the start of each enumeration, so
				// every pass numbers its rows from 0.
				record.SetInt32(5, counter++);

				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class MenuConfigurationDeleteTable : DeleteTable
	{
		public MenuConfigurationDeleteTable(IEnumerable<long> items)
			: base(items)
		{
		}
	}

}
