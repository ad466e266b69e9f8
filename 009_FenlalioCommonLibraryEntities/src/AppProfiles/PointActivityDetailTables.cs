/*
 * Streams PointActivityDetail entities as SqlDataRecord rows for table-valued parameters. The
 * insert and update tables each build one schema record per enumeration, overwrite its columns for
 * every item and yield that same instance. The delete table only hands Int64 keys to its base.
 * Column ordinals in each Set call must match the SqlMetaData order declared above them, and the
 * update schema replaces PersistOrder with Id, VersionNumber and a per-pass row index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Insert-side row source; its SqlDataRecord view is an explicit interface implementation, so
    /// it is reached only through an IEnumerable&lt;SqlDataRecord&gt; reference.
    /// </summary>
    public class PointActivityDetailInsertTable : InsertTable<PointActivityDetail>, IEnumerable<SqlDataRecord>
    {
        public PointActivityDetailInsertTable()
        { }
      public PointActivityDetailInsertTable(IEnumerable<PointActivityDetail> list) : base(list) { }

        /// <summary>
        /// The iterator body runs lazily on the first MoveNext, so the schema record is built per
        /// enumeration, not when the table is constructed.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Sixteen columns, ordinals 0 to 15; the lengths cap the NVarChar values, e.g. 50 for
            // the codes and 800 for the transaction and action text.
            var record = new SqlDataRecord(
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar,50),
                new SqlMetaData("UserCode", SqlDbType.NVarChar,50),
                new SqlMetaData("CreditQueue", SqlDbType.BigInt),
                new SqlMetaData("UsedPoints", SqlDbType.Int),
                new SqlMetaData("CreditsJobMapped", SqlDbType.Int),
                new SqlMetaData("Period", SqlDbType.Int),
                new SqlMetaData("Type", SqlDbType.Int),
                new SqlMetaData("ServiceCode", SqlDbType.NVarChar,50),
                new SqlMetaData("TransactionName", SqlDbType.NVarChar,800),
                new SqlMetaData("TransactionReference", SqlDbType.NVarChar,800),
                new SqlMetaData("ActionName", SqlDbType.NVarChar,800),
                new SqlMetaData("Date", SqlDbType.DateTime2),
                new SqlMetaData("ExpirationDate", SqlDbType.DateTime2),
                new SqlMetaData("NotCharged", SqlDbType.Bit),
                new SqlMetaData("Treated", SqlDbType.Bit),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
                );
            
            // One record instance is reused: each yield returns the same object holding new
            // values, so a consumer must read a row before advancing; an empty list yields no
            // rows.
            foreach (var item in this)
            {
                record.SetString(0, item.CompanyCode);
                record.SetString(1, item.UserCode);
                record.SetInt64(2, item.CreditQueueId);
                record.SetInt32(3, item.UsedPoints);
                // Nullable and optional reference values are checked and written as DBNull when
                // absent; columns without a check are written as they stand.
                if (item.CreditsJobMapped != null)
                    record.SetInt32(4, item.CreditsJobMapped.Value);
                else
                    record.SetDBNull(4);
                if (item.Period != null)
                    record.SetInt32(5, item.Period.Value);
                else
                    record.SetDBNull(5);
                // The Type enum is stored as its underlying integer value.
                record.SetInt32(6, (Int32)item.Type);
                if (item.ServiceCode != null)
                    record.SetString(7, item.ServiceCode);
                else
                    record.SetDBNull(7);
                record.SetString(8, item.TransactionName);
                record.SetString(9, item.TransactionReference);
                if (item.ActionName != null)
                    record.SetString(10, item.ActionName);
                else
                    record.SetDBNull(10);
                record.SetDateTime(11, item.Date);
                if (item.ExpirationDate != null)
                    record.SetDateTime(12, item.ExpirationDate.Value);
                else
                    record.SetDBNull(12);
                record.SetBoolean(13, item.NotCharged);
                record.SetBoolean(14, item.Treated);
                record.SetInt32(15, item.PersistOrder);
                // Runs after every column is set, so the item sees the fully filled record before
                // it is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    /// <summary>
    /// Update-side counterpart of the insert table: the same first 15 columns, plus identity,
    /// version and row position.
    /// </summary>
    public class PointActivityDetailUpdateTable : UpdateTable<PointActivityDetail>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private Int32 counter;
        public PointActivityDetailUpdateTable()
        { }
      public PointActivityDetailUpdateTable(IEnumerable<PointActivityDetail> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Eighteen columns: ordinals 0 to 14 match the insert schema, then 15 is Id, 16
            // VersionNumber and 17 RowIdx; there is no PersistOrder column.
            var record = new SqlDataRecord(
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar,50),
                new SqlMetaData("UserCode", SqlDbType.NVarChar,50),
                new SqlMetaData("CreditQueue", SqlDbType.BigInt),
                new SqlMetaData("UsedPoints", SqlDbType.Int),
                new SqlMetaData("CreditsJobMapped", SqlDbType.Int),
                new SqlMetaData("Period", SqlDbType.Int),
                new SqlMetaData("Type", SqlDbType.Int),
                new SqlMetaData("ServiceCode", SqlDbType.NVarChar,50),
                new SqlMetaData("TransactionName", SqlDbType.NVarChar,800),
                new SqlMetaData("TransactionReference", SqlDbType.NVarChar,800),
                new SqlMetaData("ActionName", SqlDbType.NVarChar,800),
                new SqlMetaData("Date", SqlDbType.DateTime2),
                new SqlMetaData("ExpirationDate", SqlDbType.DateTime2),
                new SqlMetaData("NotCharged", SqlDbType.Bit),
                new SqlMetaData("Treated", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );
            counter = 0;
            foreach (var item in this)
            {
                record.SetString(0, item.CompanyCode);
                record.SetString(1, item.UserCode);
                record.SetInt64(2, item.CreditQueueId);
                record.SetInt32(3, item.UsedPoints);
                if (item.CreditsJobMapped != null)
                    record.SetInt32(4, item.CreditsJobMapped.Value);
                else
                    record.SetDBNull(4);
                if (item.Period != null)
                    record.SetInt32(5, item.Period.Value);
                else
                    record.SetDBNull(5);
                record.SetInt32(6, (Int32)item.Type);
                if (item.ServiceCode != null)
                    record.SetString(7, item.ServiceCode);
                else
                    record.SetDBNull(7);
                record.SetString(8, item.TransactionName);
                record.SetString(9, item.TransactionReference);
                if (item.ActionName != null)
                    record.SetString(10, item.ActionName);
                else
                    record.SetDBNull(10);
                record.SetDateTime(11, item.Date);
                if (item.ExpirationDate != null)
                    record.SetDateTime(12, item.ExpirationDate.Value);
                else
                    record.SetDBNull(12);
                record.SetBoolean(13, item.NotCharged);
                record.SetBoolean(14, item.Treated);
                record.SetInt64(15, item.Id);
                record.SetInt32(16, item.VersionNumber);
                // Post-increment, so the first row gets RowIdx 0, the second 1, and so on,
                // recording each row's position within this pass.
                record.SetInt32(17, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    /// <summary>
    /// Delete rows carry only Int64 keys; nothing beyond the constructor is added to DeleteTable
    /// here.
    /// </summary>
    public class PointActivityDetailDeleteTable : DeleteTable
    {
        public PointActivityDetailDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
