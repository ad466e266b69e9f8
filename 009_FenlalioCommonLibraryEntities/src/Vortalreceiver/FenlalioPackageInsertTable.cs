/*
 * Turns each FenlalioPackage in the collection into a 26-column SqlDataRecord row, yielded one at
 * a time while the caller enumerates. The collection is filled through the InsertTable base, and
 * the iterator reads it back with a foreach over the instance. A single record object is built
 * once per enumeration and overwritten for every package, so each row must be read before the next
 * one is requested. Nullable properties become database NULL instead of a default value.
 * PrepareDataRecord on each item runs last, after the standard columns have been filled.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Streams FenlalioPackage items as SqlDataRecord rows for a table-valued parameter used to
    /// insert packages. The column order and types declared below must match the database table
    /// type exactly, because rows are sent by position.
    /// </summary>
    public class FenlalioPackageInsertTable : InsertTable<FenlalioPackage>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Parameterless construction relies on the InsertTable base default constructor to set up
        /// the collection.
        /// </summary>
        public FenlalioPackageInsertTable()
        {
            
        }

        /// <summary>
        /// The packages are handed to the InsertTable base, and the GetEnumerator loop below walks
        /// them through that base.
        /// </summary>
        public FenlalioPackageInsertTable(IEnumerable<FenlalioPackage> list) : base(list)
        {
        }

        /// <summary>
        /// Because this is an explicit interface implementation, it is reached only through
        /// IEnumerable&lt;SqlDataRecord&gt;. As an iterator, its body does not run until the first
        /// MoveNext, so the record and its metadata are not built when GetEnumerator is called.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals used by the Set calls below, 0 to 25, follow this list. LotsRepliedTo
            // uses SqlMetaData.Max, which makes it nvarchar(max), and SubmissionDateTime is
            // declared as DateTime2.
            SqlDataRecord dataRecord = new SqlDataRecord(
                     new SqlMetaData("PackageName", SqlDbType.NVarChar, 100)
                    ,new SqlMetaData("PackageDescription", SqlDbType.NVarChar, 200)
                    ,new SqlMetaData("PackageReference", SqlDbType.NVarChar, 100)
                    ,new SqlMetaData("PackagePurpose", SqlDbType.Int)
                    ,new SqlMetaData("PackageVersion", SqlDbType.Int)
                    ,new SqlMetaData("RequestReference", SqlDbType.NVarChar, 300)
                    ,new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300)
                    ,new SqlMetaData("DocumentDescription", SqlDbType.NVarChar, 300)
                    ,new SqlMetaData("RequestReceipt", SqlDbType.Bit)
                    ,new SqlMetaData("ArrivalOrderNumber", SqlDbType.Int)
                    ,new SqlMetaData("PackageState", SqlDbType.Int)
                    ,new SqlMetaData("Observations", SqlDbType.NVarChar, 400)
                    ,new SqlMetaData("RideUniqueIdentifier", SqlDbType.NVarChar, 50)
                    ,new SqlMetaData("LotsRepliedTo", SqlDbType.NVarChar, SqlMetaData.Max)
                    ,new SqlMetaData("ReplyType", SqlDbType.Int)
                    ,new SqlMetaData("IsExternalProposal", SqlDbType.Bit)
                    ,new SqlMetaData("IsCounterProposal", SqlDbType.Bit)
                    ,new SqlMetaData("Notes", SqlDbType.NVarChar, 500)
                    ,new SqlMetaData("SubmissionType", SqlDbType.Int)
                    ,new SqlMetaData("BundleGuid", SqlDbType.NVarChar, 100)
                    ,new SqlMetaData("BuyerPPI", SqlDbType.NVarChar, 500)
                    ,new SqlMetaData("SupplierPPI", SqlDbType.NVarChar, 500)
                    ,new SqlMetaData("ReceiptSide", SqlDbType.Int)
                    ,new SqlMetaData("SubmissionDateTime", SqlDbType.DateTime2)
                    ,new SqlMetaData("ProviderName", SqlDbType.NVarChar, 100)
                    ,new SqlMetaData("PersistOrder", SqlDbType.Int)
                );

            // Every package writes all 26 ordinals of the shared record, so no value from the
            // previous row is left behind.
            foreach (FenlalioPackage item in this)
            {

                // The first three strings and PackagePurpose are set without a null branch, unlike
                // most of the columns after them.
                dataRecord.SetString(0, item.PackageName);
                dataRecord.SetString(1, item.PackageDescription);
                dataRecord.SetString(2, item.PackageReference);
                // The cast to int stores the numeric value of PackagePurpose, not its name.
                dataRecord.SetInt32(3, (int)item.PackagePurpose);
                // A nullable int with no value is written as DBNull, so the column is NULL rather
                // than 0.
                if (item.PackageVersion != null)
                {
                    dataRecord.SetInt32(4, item.PackageVersion.Value);
                }
                else
                {
                    dataRecord.SetDBNull(4);
                }

                // Only a null string becomes DBNull. An empty string is sent as an empty value,
                // not as NULL.
                if (item.RequestReference != null)
                {
                    dataRecord.SetString(5, item.RequestReference);
                }
                else
                {
                    dataRecord.SetDBNull(5);
                }

                if (item.DocumentReference != null)
                {
                    dataRecord.SetString(6, item.DocumentReference);
                }
                else
                {
                    dataRecord.SetDBNull(6);
                }

                if (item.DocumentDescription != null)
                {
                    dataRecord.SetString(7, item.DocumentDescription);
                }
                else
                {
                    dataRecord.SetDBNull(7);
                }
                // RequestReceipt is a plain bool, so it is always written and has no DBNull
                // branch.
                dataRecord.SetBoolean(8, item.RequestReceipt);
                if (item.ArrivalOrderNumber != null)
                {
                    dataRecord.SetInt32(9, item.ArrivalOrderNumber.Value);
                }
                else
                {
                    dataRecord.SetDBNull(9);
                }

                // PackageState is nullable. When it is present, its value is cast to int in the
                // same way as PackagePurpose.
                if (item.PackageState != null)
                {
                    dataRecord.SetInt32(10, (int)item.PackageState.Value);
                }
                else
                {
                    dataRecord.SetDBNull(10);
                }

                if (item.Observations != null)
                {
                    dataRecord.SetString(11, item.Observations);
                }
                else
                {
                    dataRecord.SetDBNull(11);
                }

                if (item.RideUniqueIdentifier != null)
                {
                    dataRecord.SetString(12, item.RideUniqueIdentifier);
                }
                else
                {
                    dataRecord.SetDBNull(12);
                }

                // This value goes into the nvarchar(max) column, so its length is not limited by
                // the metadata.
                if (item.LotsRepliedTo != null)
                {
                    dataRecord.SetString(13, item.LotsRepliedTo);
                }
                else
                {
                    dataRecord.SetDBNull(13);
                }

                if (item.ReplyType != null)
                {
                    dataRecord.SetInt32(14, (int)item.ReplyType.Value);
                }
                else
                {
                    dataRecord.SetDBNull(14);
                }

                // A missing nullable bool becomes NULL, not false. The same holds for
                // IsCounterProposal.
                if (item.IsExternalProposal != null)
                {
                    dataRecord.SetBoolean(15, item.IsExternalProposal.Value);
                }
                else
                {
                    dataRecord.SetDBNull(15);
                }

                if (item.IsCounterProposal != null)
                {
                    dataRecord.SetBoolean(16, item.IsCounterProposal.Value);
                }
                else
                {
                    dataRecord.SetDBNull(16);
                }

                if (item.Notes != null)
                {
                    dataRecord.SetString(17, item.Notes);
                }
                else
                {
                    dataRecord.SetDBNull(17);
                }

                if (item.SubmissionType != null)
                {
                    dataRecord.SetInt32(18, (int)item.SubmissionType.Value);
                }
                else
                {
                    dataRecord.SetDBNull(18);
                }

                if (item.BundleGuid != null)
                {
                    dataRecord.SetString(19, item.BundleGuid);
                }
                else
                {
                    dataRecord.SetDBNull(19);
                }

                if (item.BuyerPPI != null)
                {
                    dataRecord.SetString(20, item.BuyerPPI);
                }
                else
                {
                    dataRecord.SetDBNull(20);
                }

                if (item.SupplierPPI != null)
                {
                    dataRecord.SetString(21, item.SupplierPPI);
                }
                else
                {
                    dataRecord.SetDBNull(21);
                }

                if (item.ReceiptSide != null)
                {
                    dataRecord.SetInt32(22, (int)item.ReceiptSide.Value);
                }
                else
                {
                    dataRecord.SetDBNull(22);
                }

                // SetDateTime writes into the DateTime2 column declared for ordinal 23.
                if (item.SubmissionDateTime != null)
                {
                    dataRecord.SetDateTime(23, item.SubmissionDateTime.Value);
                }
                else
                {
                    dataRecord.SetDBNull(23);
                }

                if (item.ProviderName != null)
                {
                    dataRecord.SetString(24, item.ProviderName);
                }
                else
                {
                    dataRecord.SetDBNull(24);
                }
                // PersistOrder is the final column and is always set from the item. In the update
                // table, Id, VersionNumber and RowIdx take this position instead.
                dataRecord.SetInt32(25, item.PersistOrder);

                // PrepareDataRecord runs after every column is set, so anything it writes to the
                // record replaces the values above.
                item.PrepareDataRecord(dataRecord);
                // The same record instance is yielded for every package. With two packages, the
                // caller receives one object twice, and the second iteration overwrites what the
                // first one wrote.
                yield return dataRecord;
            }
        }
    }
}
