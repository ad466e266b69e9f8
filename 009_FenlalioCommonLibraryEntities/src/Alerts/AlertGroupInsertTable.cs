/*
 * Converts a list of alert groups into SQL Server records, one per entity, so the list can be sent
 * as a table-valued input for bulk insert. The enumerator defines a single nine-column record
 * once, then overwrites its values for each entity and yields that same object again.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class used as input for bulk insert for the AlertGroups.
	/// </summary>
	public class AlertGroupInsertTable : InsertTable<AlertGroup>, IEnumerable<SqlDataRecord>
	{
		public AlertGroupInsertTable()
			: base()
		{
		}
		public AlertGroupInsertTable(IEnumerable<AlertGroup> list)
            : base(list)
		{
		}
		/// <summary>
		/// Method to enumerate SqlDataRecord objects which are calculated from the entities.
		/// </summary>
		/// <returns></returns>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Column order and types must match the ordinals used below.
			var dataRecord = new SqlDataRecord(
new SqlMetaData("Name", SqlDbType.NVarChar, 200)
,new SqlMetaData("Code", SqlDbType.NVarChar, 200)
,new SqlMetaData("Description", SqlDbType.NVarChar, 200)
,new SqlMetaData("Active", SqlDbType.Bit)
,new SqlMetaData("SendMail", SqlDbType.Bit)
,new SqlMetaData("SendSms", SqlDbType.Bit)
,new SqlMetaData("SendHomePage", SqlDbType.Bit)
,new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50)
,new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			foreach (var item in ((List<AlertGroup>)this))
			{
				dataRecord.SetString(0, item.Name);
				dataRecord.SetString(1, item.Code);
				if (item.Description != null)
				{
				dataRecord.SetString(2, item.Description);
				}
				else
				{
					// Description is the only column set to NULL when missing.
					dataRecord.SetDBNull(2);
				}
				dataRecord.SetBoolean(3, item.Active);
				dataRecord.SetBoolean(4, item.SendMail);
				dataRecord.SetBoolean(5, item.SendSms);
				dataRecord.SetBoolean(6, item.SendHomePage);
				dataRecord.SetString(7, item.UniqueIdentifier);
				dataRecord.SetInt32(8, item.PersistOrder);
				// The entity receives the record only after all nine columns are set.
				item.PrepareDataRecord(dataRecord);
				// Because the object is reused, consumers must read each record before advancing.
				yield return dataRecord;
			}
		}
	}
}
