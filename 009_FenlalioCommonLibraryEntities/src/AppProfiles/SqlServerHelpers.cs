/*
 * Turns lists of CreditQueue entities into streams of SqlDataRecord rows that can be sent as
 * table-valued parameters: one table for inserts, one for updates, and an id-only table for
 * deletes. Each enumerator builds one record with a fixed column layout, then overwrites and
 * yields that same record for every entity, so a consumer must use each row before advancing.
 * Update rows add Id, VersionNumber and a running RowIdx to the insert columns but drop
 * PersistOrder.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Insert

    public class CreditQueueInsertTable : InsertTable<CreditQueue>, IEnumerable<SqlDataRecord>
    {
        public CreditQueueInsertTable()
        {
        }
        public CreditQueueInsertTable(IEnumerable<CreditQueue> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order here fixes the ordinals the setters below use: Name 0,
            // QueueSentenceCode 1, State 2, Type 3, PersistOrder 4.
            SqlDataRecord sdr = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("QueueSentenceCode", SqlDbType.NVarChar, 150),
				new SqlMetaData("State", SqlDbType.Int),
				new SqlMetaData("Type", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
                );

            foreach (CreditQueue gent in this)
            {
                // Fill data record
                sdr.SetString(0, gent.Name);
				// A null code is written as DBNull instead of being passed to SetString.
				if (gent.QueueSentenceCode != null)
				{
				sdr.SetString(1, gent.QueueSentenceCode);
				}
				else
				{
				sdr.SetDBNull(1);
				}
				// State and Type are stored as their int values.
				sdr.SetInt32(2, (int) gent.State);
				sdr.SetInt32(3, (int) gent.Type);
				sdr.SetInt32(4, gent.PersistOrder);
				gent.PrepareDataRecord(sdr);

                yield return sdr;

            }
        }
    }
    #endregion

    #region Update

    public class CreditQueueUpdateTable : UpdateTable<CreditQueue>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// The counter is a field, reset at the start of each enumeration: three rows give RowIdx
        /// 0, 1, 2 on every pass.
        /// </summary>
        private int counter = 0;

        public CreditQueueUpdateTable()
        {
        }
        public CreditQueueUpdateTable(IEnumerable<CreditQueue> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // These ordinals differ from the insert layout: Id is 4, VersionNumber 5 and RowIdx 6.
            SqlDataRecord sdr = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("QueueSentenceCode", SqlDbType.NVarChar, 150),
				new SqlMetaData("State", SqlDbType.Int),
				new SqlMetaData("Type", SqlDbType.Int),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            counter = 0;
            foreach (CreditQueue gent in this)
            {
                // Fill data record
                sdr.SetString(0, gent.Name);
				if (gent.QueueSentenceCode != null)
				{
				sdr.SetString(1, gent.QueueSentenceCode);
				}
				else
				{
				sdr.SetDBNull(1);
				}
				sdr.SetInt32(2, (int) gent.State);
				sdr.SetInt32(3, (int) gent.Type);
				sdr.SetInt64(4, gent.Id);
				sdr.SetInt32(5, gent.VersionNumber);
				// Post-increment gives the row the current value, so the first entity gets 0 and
				// the next gets 1.
				sdr.SetInt32(6, counter++);
				gent.PrepareDataRecord(sdr);

                yield return sdr;

            }
        }

    }
    #endregion

    #region Delete

    /// <summary>
    /// Holds only the ids of the entities to delete, and all of its behaviour comes from its base.
    /// </summary>
    public class CreditQueueDeleteTable : DeleteTable
    {
        public CreditQueueDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
    #endregion
}
