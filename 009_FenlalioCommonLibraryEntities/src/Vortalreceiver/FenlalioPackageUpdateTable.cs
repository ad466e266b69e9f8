/*
 * Turns each FenlalioPackage in the collection into a 28-column SqlDataRecord row for updating
 * packages, yielded lazily while the caller enumerates. The first 25 columns match the insert
 * table. They are followed by the package Id, its VersionNumber, and a RowIdx taken from the
 * counter field. The counter is instance state that is reset at the start of each pass and
 * advanced once per yielded row. One record object is reused for every package, so each row must
 * be read before the next is requested.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// This is the update counterpart of the insert table. It has the same 25 leading columns, but
    /// in place of PersistOrder it sends Id, VersionNumber and the enumeration index.
    /// </summary>
    public class FenlalioPackageUpdateTable : UpdateTable<FenlalioPackage>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Holds the row index for column 27. It is reset at the start of each enumeration, so
        /// every pass numbers its rows from 0.
        /// </summary>
        int counter;

        /// <summary>
        /// Parameterless construction relies on the UpdateTable base default constructor to set up
        /// the collection.
        /// </summary>
        public FenlalioPackageUpdateTable()
        {
            
        }

        /// <summary>
        /// The packages are handed to the UpdateTable base, and the foreach over this instance in
        /// GetEnumerator reads them back from there.
        /// </summary>
        public FenlalioPackageUpdateTable(IEnumerable<FenlalioPackage> list) : base(list)
        {
        }

        /// <summary>
        /// Because this is an explicit interface implementation, it is reached only through
        /// IEnumerable&lt;SqlDataRecord&gt;. The iterator body, including the counter reset, runs
        /// only from the first MoveNext onward.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls below use ordinals 0 to 27 in this exact order. Ordinal 25 is BigInt,
            // so it is written with SetInt64, and LotsRepliedTo is nvarchar(max).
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
                    ,new SqlMetaData("Id", SqlDbType.BigInt)
                    ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                    ,new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            // The reset sits inside the iterator body, so it happens when a pass actually starts.
            // Enumerating the same table twice therefore numbers both passes from 0, and the
            // second pass does not continue from where the first ended.
            counter = 0;
            // Each package overwrites all 28 ordinals of the shared record, so nothing carries
            // over from the previous row.
            foreach (FenlalioPackage item in this)
            {

                // The first three strings and PackagePurpose are set without a null branch, and
                // PackagePurpose is stored as its integer value.
                dataRecord.SetString(0, item.PackageName);
                dataRecord.SetString(1, item.PackageDescription);
                dataRecord.SetString(2, item.PackageReference);
                dataRecord.SetInt32(3, (int)item.PackagePurpose);
                // A nullable int with no value becomes DBNull, so the column is NULL rather than
                // 0.
                if (item.PackageVersion != null)
                {
                    dataRecord.SetInt32(4, item.PackageVersion.Value);
                }
                else
                {
                    dataRecord.SetDBNull(4);
                }

                // Only a null string becomes DBNull. An empty string is sent as an empty value.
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
                // RequestReceipt is a plain bool and is always written.
                dataRecord.SetBoolean(8, item.RequestReceipt);
                if (item.ArrivalOrderNumber != null)
                {
                    dataRecord.SetInt32(9, item.ArrivalOrderNumber.Value);
                }
                else
                {
                    dataRecord.SetDBNull(9);
                }

                // When PackageState is present, its value is cast to int. Otherwise the column is
                // NULL.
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

                // LotsRepliedTo goes into the nvarchar(max) column.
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

                // A missing nullable bool becomes NULL, not false.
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

                // SetDateTime writes into the DateTime2 column at ordinal 23.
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
                // Id and VersionNumber come straight from the item with no null branch. Id needs
                // SetInt64 because its column is BigInt.
                dataRecord.SetInt64(25, item.Id);
                dataRecord.SetInt32(26, item.VersionNumber);
                // RowIdx gives each row in this batch a position in the order it was enumerated,
                // starting from 0.
                dataRecord.SetInt32(27, counter);
                // The counter is advanced only after its value has been written. With three
                // packages, the rows carry 0, 1 and 2, and the counter ends at 3.
                counter++;

                // PrepareDataRecord runs after every column, RowIdx included, so anything it
                // writes to the record replaces those values.
                item.PrepareDataRecord(dataRecord);
                // The same record instance is yielded for every package, and the next iteration
                // overwrites it.
                yield return dataRecord;
            }
        }
    }
}
