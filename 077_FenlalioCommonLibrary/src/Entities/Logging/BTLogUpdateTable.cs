/*
 * Turns BTLog entries into a stream of SqlDataRecord rows with 37 fixed columns. The explicit
 * enumerator builds one record carrying the column metadata. It then walks the entries that the
 * UpdateTable<BTLog> base enumerates and rewrites every column for each entry. Each entry can then
 * adjust the record through PrepareDataRecord before the same record instance is yielded. Because
 * one record object is reused, a consumer has to read each row before asking for the next one. The
 * counter field is instance state that every enumeration of one object shares.
 */
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class BTLogUpdateTable : UpdateTable<BTLog>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        /// <summary>
        /// Running row index written to RowIdx. It is reset at the start of each enumeration, so
        /// every pass numbers its rows from zero.
        /// </summary>
        private int counter;

        public BTLogUpdateTable() { }
        /// <summary>
        /// Hands the entries to the UpdateTable&lt;BTLog&gt; base, which supplies the sequence that
        /// the enumerator below walks.
        /// </summary>
        public BTLogUpdateTable(IEnumerable<BTLog> list) : base(list) { }

        /// <summary>
        /// Only reachable through the IEnumerable&lt;SqlDataRecord&gt; interface, so code that uses
        /// the object as a sequence of BTLog entries never sees these records. Enumeration is lazy:
        /// nothing runs until the first MoveNext, and each new enumeration starts again from the
        /// first entry.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The position of each SqlMetaData here is the ordinal used by the Set calls below.
            // Inserting or reordering a column means renumbering every later Set call.
            // DetailedFailureReason and EventDescription use SqlMetaData.Max, so their length is
            // not capped the way the other NVarChar columns are.
            var record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 100),
                new SqlMetaData("RepresentativeUserName", SqlDbType.NVarChar, 100),
                new SqlMetaData("AuthenticationMethod", SqlDbType.NVarChar, 100),
                new SqlMetaData("TimeZoneCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("CultureCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("ClientApplicationName", SqlDbType.NVarChar, 100),
                new SqlMetaData("FailureReason", SqlDbType.NVarChar, 1000),
                new SqlMetaData("DetailedFailureReason", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("ClientApplicationDateTime", SqlDbType.DateTime2),
                new SqlMetaData("Result", SqlDbType.Int),
                new SqlMetaData("BillingState", SqlDbType.Int),
                new SqlMetaData("CreatedObjects", SqlDbType.Int),
                new SqlMetaData("ProcessCodeBuyerSide", SqlDbType.NVarChar, 50),
                new SqlMetaData("ProcessCodeSupplierSide", SqlDbType.NVarChar, 50),
                new SqlMetaData("DocumentIdentifier", SqlDbType.NVarChar, 100),
                new SqlMetaData("DocumentType", SqlDbType.NVarChar, 100),
                new SqlMetaData("RelatedInitTransaction", SqlDbType.NVarChar, 100),
                new SqlMetaData("SessionID", SqlDbType.NVarChar, 100),
                new SqlMetaData("RemoteHostAddress", SqlDbType.NVarChar, 50),
                new SqlMetaData("FrontEndAddress", SqlDbType.NVarChar, 50),
                new SqlMetaData("BackEndAddress", SqlDbType.NVarChar, 50),
                new SqlMetaData("EventType", SqlDbType.NVarChar, 200),
                new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("EventNumber", SqlDbType.Int),
                new SqlMetaData("ParentUniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("TSUniqueReference", SqlDbType.NVarChar, 100),
                new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 200),
                new SqlMetaData("Updated", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
                new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
                new SqlMetaData("ExecutionTime", SqlDbType.Int),
                new SqlMetaData("ParentTransaction", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            counter = 0;
            // The SqlDataRecord enumerator is an explicit interface implementation and is not
            // public. Because of this, foreach over this binds to the base's enumeration and each
            // item is a BTLog entry rather than a record.
            foreach (var item in this)
            {
                // Name and ResponsibleUserName are written without a null check, unlike the
                // optional string columns that follow, which switch to SetDBNull.
                record.SetString(0, item.Name);
                record.SetString(1, item.ResponsibleUserName);
                // Every column gets either a value or DBNull on every pass. Because the record is
                // reused, a column skipped on one row would still hold the previous row's value.
                if (item.RepresentativeUserName != null)
                    record.SetString(2, item.RepresentativeUserName);
                else record.SetDBNull(2);
                if (item.AuthenticationMethod != null)
                    record.SetString(3, item.AuthenticationMethod);
                else record.SetDBNull(3);
                if (item.TimeZoneCode != null)
                    record.SetString(4, item.TimeZoneCode);
                else record.SetDBNull(4);
                if (item.CultureCode != null)
                    record.SetString(5, item.CultureCode);
                else record.SetDBNull(5);
                // CompanyCode and ClientApplicationName are written unconditionally, like Name.
                record.SetString(6, item.CompanyCode);
                record.SetString(7, item.ClientApplicationName);
                if (item.FailureReason != null)
                    record.SetString(8, item.FailureReason);
                else record.SetDBNull(8);
                if (item.DetailedFailureReason != null)
                    record.SetString(9, item.DetailedFailureReason);
                else record.SetDBNull(9);
                // A .NET DateTime written into a DateTime2 column.
                record.SetDateTime(10, item.ClientApplicationDateTime);
                // Result and BillingState are stored as the integer their int cast produces, so
                // the numbering of those values is what the rows carry.
                record.SetInt32(11, (int)item.Result);
                record.SetInt32(12, (int)item.BillingState);
                record.SetInt32(13, item.CreatedObjects);
                if (item.ProcessCodeBuyerSide != null)
                    record.SetString(14, item.ProcessCodeBuyerSide);
                else record.SetDBNull(14);
                if (item.ProcessCodeSupplierSide != null)
                    record.SetString(15, item.ProcessCodeSupplierSide);
                else record.SetDBNull(15);
                if (item.DocumentIdentifier != null)
                    record.SetString(16, item.DocumentIdentifier);
                else record.SetDBNull(16);
                if (item.DocumentType != null)
                    record.SetString(17, item.DocumentType);
                else record.SetDBNull(17);
                if (item.RelatedInitTransaction != null)
                    record.SetString(18, item.RelatedInitTransaction);
                else record.SetDBNull(18);
                if (item.SessionID != null)
                    record.SetString(19, item.SessionID);
                else record.SetDBNull(19);
                if (item.RemoteHostAddress != null)
                    record.SetString(20, item.RemoteHostAddress);
                else record.SetDBNull(20);
                if (item.FrontEndAddress != null)
                    record.SetString(21, item.FrontEndAddress);
                else record.SetDBNull(21);
                if (item.BackEndAddress != null)
                    record.SetString(22, item.BackEndAddress);
                else record.SetDBNull(22);
                if (item.EventType != null)
                    record.SetString(23, item.EventType);
                else record.SetDBNull(23);
                if (item.EventDescription != null)
                    record.SetString(24, item.EventDescription);
                else record.SetDBNull(24);
                // EventNumber is a nullable value, so its Value is read only after the null check.
                if (item.EventNumber != null)
                    record.SetInt32(25, item.EventNumber.Value);
                else record.SetDBNull(25);
                if (item.ParentUniqueIdentifier != null)
                    record.SetString(26, item.ParentUniqueIdentifier);
                else record.SetDBNull(26);
                if (item.TSUniqueReference != null)
                    record.SetString(27, item.TSUniqueReference);
                else record.SetDBNull(27);
                if (item.ContentFilename != null)
                    record.SetString(28, item.ContentFilename);
                else record.SetDBNull(28);
                // Updated, Id and UniqueId are always written. Id is an int64 and UniqueId a Guid.
                record.SetBoolean(29, item.Updated);
                record.SetInt64(30, item.Id);
                record.SetGuid(31, item.UniqueId);
                // ExecutionUniqueId, ExecutionTime and ParentTransactionId are nullable values
                // that fall back to DBNull, following the same pattern as the strings.
                if (item.ExecutionUniqueId != null)
                    record.SetGuid(32, item.ExecutionUniqueId.Value);
                else record.SetDBNull(32);
                if (item.ExecutionTime != null)
                    record.SetInt32(33, item.ExecutionTime.Value);
                else record.SetDBNull(33);
                // The ParentTransactionId property feeds the column named ParentTransaction.
                if (item.ParentTransactionId != null)
                    record.SetInt64(34, item.ParentTransactionId.Value);
                else record.SetDBNull(34);
                record.SetInt32(35, item.VersionNumber);
                // RowIdx gives each row its position in this batch, for example 0, 1, 2 for three
                // entries on each enumeration.
                record.SetInt32(36, counter);
                // Incremented after the write, so the first row of each pass gets 0.
                counter++;
                // Called only after all 37 columns are filled. Any changes the entry makes to the
                // record therefore take precedence over the values written above.
                item.PrepareDataRecord(record);
                // Yields the same record object every time with its fields overwritten, not a
                // fresh copy. A consumer that keeps references to earlier rows would see them all
                // showing the latest entry.
                yield return record;
            }
        }
    }
}
