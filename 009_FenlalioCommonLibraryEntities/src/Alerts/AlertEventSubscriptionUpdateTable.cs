/*
 * Turns the AlertEventSubscription items enumerated from the UpdateTable base into SqlDataRecord
 * rows with a fixed ten-column layout. One record object is reused and overwritten for every item.
 * Each row gets a zero-based RowIdx, and the item's PrepareDataRecord runs on the filled record
 * before it is yielded.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class AlertEventSubscriptionUpdateTable : UpdateTable<AlertEventSubscription>, IEnumerable<SqlDataRecord> {

		/// <summary>
		/// Row index source; it is reset at the start of each enumeration, so every pass numbers
		/// from 0.
		/// </summary>
		private int counter = 0;

        public AlertEventSubscriptionUpdateTable()
        {
        }
        public AlertEventSubscriptionUpdateTable(IEnumerable<AlertEventSubscription> list):base(list)
        {
        }
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The order of the columns here sets the ordinals 0 to 9 that the setters below use.
			SqlDataRecord record = new SqlDataRecord(
					new SqlMetaData("EventTypeName", SqlDbType.NVarChar, 300),
                    new SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("RestrictedByEventSourceIdentifier", SqlDbType.NVarChar, 200),
                    new SqlMetaData("RestrictedByEventSourceClassName", SqlDbType.NVarChar, 300),
                    new SqlMetaData("RestrictedByEventAuthorCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("RestrictedByEventAuthorCompanyCode", SqlDbType.NVarChar, 50),
                    new SqlMetaData("RestrictedByEventBoxAddress", SqlDbType.NVarChar, 200),
 					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int)

				);

			// Resetting here restarts RowIdx at 0 on every enumeration, so three items give 0, 1,
			// 2 on each pass.
			counter = 0;
			foreach (AlertEventSubscription x in this)
			{
                // Because the record is reused, null strings must be set to DBNull explicitly, or
                // the previous row's value would stay in the column.
                if (x.EventTypeName != null)
                {
                    record.SetString(0, x.EventTypeName);
                }
                else
                {
                    record.SetDBNull(0);
                }

                record.SetString(1, x.OwnerCode);

                if (x.RestrictedByEventSourceIdentifier != null)
                {
                    record.SetString(2, x.RestrictedByEventSourceIdentifier);
                }
                else
                {
                    record.SetDBNull(2);
                }

                if (x.RestrictedByEventSourceClassName != null)
                {
                    record.SetString(3, x.RestrictedByEventSourceClassName);
                }
                else
                {
                    record.SetDBNull(3);
                }

                if (x.RestrictedByEventAuthorCode != null)
                {
                    record.SetString(4, x.RestrictedByEventAuthorCode);
                }
                else
                {
                    record.SetDBNull(4);
                }

                if (x.RestrictedByEventAuthorCompanyCode != null)
                {
                    record.SetString(5, x.RestrictedByEventAuthorCompanyCode);
                }
                else
                {
                    record.SetDBNull(5);
                }

                if (x.RestrictedByEventBoxAddress != null)
                {
                    record.SetString(6, x.RestrictedByEventBoxAddress);
                }
                else
                {
                    record.SetDBNull(6);
                }


                record.SetInt64(7, x.Id);
				record.SetInt32(8, x.VersionNumber);
				// RowIdx is the item's position in this pass, read before counter advances.
				record.SetInt32(9, counter);

				counter++;

				// Runs after all ten columns are set, just before the row is yielded.
				x.PrepareDataRecord(record);

				// The same instance is yielded every time and overwritten when enumeration
				// resumes, so read each row before asking for the next.
				yield return record;
			}
		}
    }
}
