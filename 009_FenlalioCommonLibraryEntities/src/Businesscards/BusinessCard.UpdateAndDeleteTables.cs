/*
 * Streams business cards to SQL Server as rows of a table-valued parameter, and wraps a list of
 * ids for deletes. BusinessCardUpdateTable keeps the cards in its UpdateTable base. When it is
 * enumerated as SqlDataRecord, it walks them once and fills one reusable record of 35 columns in a
 * fixed ordinal order. A null string or an empty nullable value becomes DBNull, and each row gets
 * a zero-based RowIdx. Each card's PrepareDataRecord is called on the filled record before its row
 * is yielded. BusinessCardDeleteTable adds nothing to its DeleteTable base beyond taking the ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Attributes;


using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Businesscards
{
    /// <summary>
    /// The same data can be read two ways: as BusinessCard through the base, or as SqlDataRecord
    /// through the explicit interface below; only the second builds rows.
    /// </summary>
    public class BusinessCardUpdateTable : UpdateTable<BusinessCard>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {

        /// <summary>
        /// Row number written into RowIdx. It lives on the instance and is reset at the start of
        /// each enumeration; a batch of three gives 0, 1, 2 on every pass.
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Both constructors leave storage of the cards to the UpdateTable base; the enumerator
        /// below reads whatever the base holds.
        /// </summary>
        public BusinessCardUpdateTable() : base() { }

        public BusinessCardUpdateTable(IEnumerable<BusinessCard> list) : base(list) { }

        /// <summary>
        /// This is an iterator block, so nothing runs and counter is not reset until the first
        /// MoveNext. A new record and its metadata are built for each enumeration, but within one
        /// enumeration the same record object is yielded for every card and overwritten in place. A
        /// consumer must therefore use each row before advancing; collecting the yielded records
        /// into a list would leave every entry holding the last card's values. The metadata order
        /// fixes the ordinals used below (CompanyCode is 0, RowIdx is 34), so adding or moving a
        /// column means renumbering every Set call after it.
        /// </summary>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // Create a new Microsoft.SqlServer.Server.SqlMetaData object to describe the row in the table.
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("CompanyName", System.Data.SqlDbType.NVarChar, (long)150), new Microsoft.SqlServer.Server.SqlMetaData("LogoHash", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("LogoImage", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("OriginalLogoHash", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("OriginalLogoName", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("WebAddress", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("VAT", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("Category", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("CategoryVersion", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("CategoryNorm", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("Country", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("CountryDivision", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("Recommendations", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("CompanyRating", System.Data.SqlDbType.Float), new Microsoft.SqlServer.Server.SqlMetaData("FenlalioTrust", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("FenlalioTrustDocumentId", System.Data.SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("Favourite", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("Habitual", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("Service", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("FiscalYearRevenue", System.Data.SqlDbType.Decimal, 38, 6), new Microsoft.SqlServer.Server.SqlMetaData("FinancialCurrencyCode", System.Data.SqlDbType.NVarChar, (long)100), new Microsoft.SqlServer.Server.SqlMetaData("Inability", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("InabilityId", System.Data.SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("PhoneNumber", System.Data.SqlDbType.NVarChar, (long)20), new Microsoft.SqlServer.Server.SqlMetaData("FaxNumber", System.Data.SqlDbType.NVarChar, (long)20), new Microsoft.SqlServer.Server.SqlMetaData("EmailAddress", System.Data.SqlDbType.NVarChar, (long)256), new Microsoft.SqlServer.Server.SqlMetaData("IsActive", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("DUNS", System.Data.SqlDbType.NVarChar, (long)9), new Microsoft.SqlServer.Server.SqlMetaData("ShouldDisplayInability", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("IsSupplier", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("IsGroup", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));

            // Iterate through the input IEnumerable<BusinessCard>, setting 
            // the record fields for each BusinessCard instance.
            counter = 0;
            // Enumerates the cards through the base class's enumerator, not this method, because
            // the SqlDataRecord enumerator can be reached only through the interface. RowIdx
            // follows the order that enumerator yields.
            foreach (BusinessCard item in this)
            {
                // CompanyCode and CompanyName are written with no DBNull branch, unlike every
                // other NVarChar column in this loop, each of which falls back to SetDBNull when
                // its string is null.
                record.SetString(0, item.CompanyCode);
                record.SetString(1, item.CompanyName);
                // Each optional column follows the same pattern: a null string or a nullable
                // without a value becomes SQL NULL at the same ordinal. Every ordinal must be set
                // on every pass, because the record is shared and a skipped ordinal would keep the
                // previous card's value.
                if (item.LogoHash != null)
                {
                    record.SetString(2, item.LogoHash);
                }
                else
                {
                    record.SetDBNull(2);
                }
                if (item.LogoImage != null)
                {
                    record.SetString(3, item.LogoImage);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (item.OriginalLogoHash != null)
                {
                    record.SetString(4, item.OriginalLogoHash);
                }
                else
                {
                    record.SetDBNull(4);
                }
                if (item.OriginalLogoName != null)
                {
                    record.SetString(5, item.OriginalLogoName);
                }
                else
                {
                    record.SetDBNull(5);
                }
                if (item.WebAddress != null)
                {
                    record.SetString(6, item.WebAddress);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (item.VAT != null)
                {
                    record.SetString(7, item.VAT);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (item.Category != null)
                {
                    record.SetString(8, item.Category);
                }
                else
                {
                    record.SetDBNull(8);
                }
                if (item.CategoryVersion != null)
                {
                    record.SetString(9, item.CategoryVersion);
                }
                else
                {
                    record.SetDBNull(9);
                }
                if (item.CategoryNorm != null)
                {
                    record.SetString(10, item.CategoryNorm);
                }
                else
                {
                    record.SetDBNull(10);
                }
                if (item.Country != null)
                {
                    record.SetString(11, item.Country);
                }
                else
                {
                    record.SetDBNull(11);
                }
                if (item.CountryDivision != null)
                {
                    record.SetString(12, item.CountryDivision);
                }
                else
                {
                    record.SetDBNull(12);
                }
                // From here on, nullable value types use HasValue. For example, a CompanyRating of
                // null writes NULL at ordinal 14, while 4.5 writes 4.5 as a Float.
                if (item.Recommendations.HasValue)
                {
                    record.SetInt32(13, item.Recommendations.Value);
                }
                else
                {
                    record.SetDBNull(13);
                }
                if (item.CompanyRating.HasValue)
                {
                    record.SetDouble(14, item.CompanyRating.Value);
                }
                else
                {
                    record.SetDBNull(14);
                }
                // Nullable booleans such as this one and Habitual map a missing value to NULL, not
                // to false.
                if (item.FenlalioTrust.HasValue)
                {
                    record.SetBoolean(15, item.FenlalioTrust.Value);
                }
                else
                {
                    record.SetDBNull(15);
                }
                if (item.FenlalioTrustDocumentId.HasValue)
                {
                    record.SetInt64(16, item.FenlalioTrustDocumentId.Value);
                }
                else
                {
                    record.SetDBNull(16);
                }
                if (item.Favourite != null)
                {
                    record.SetString(17, item.Favourite);
                }
                else
                {
                    record.SetDBNull(17);
                }
                if (item.Habitual.HasValue)
                {
                    record.SetBoolean(18, item.Habitual.Value);
                }
                else
                {
                    record.SetDBNull(18);
                }
                // The value of Service is cast to int to fit the Int column at ordinal 19.
                if (item.Service.HasValue)
                {
                    record.SetInt32(19, (int)item.Service.Value );
                }
                else
                {
                    record.SetDBNull(19);
                }
                if (item.FiscalYearRevenue.HasValue)
                {
                    // Goes into the column declared in the metadata as Decimal with precision 38
                    // and scale 6.
                    record.SetDecimal(20, item.FiscalYearRevenue.Value);
                }
                else
                {
                    record.SetDBNull(20);
                }
                if (item.FinancialCurrencyCode != null)
                {
                    record.SetString(21, item.FinancialCurrencyCode);
                }
                else
                {
                    record.SetDBNull(21);
                }
                // Inability and, further down, IsActive are plain booleans, so they are always
                // written and never NULL.
                record.SetBoolean(22, item.Inability);
                if (item.InabilityId.HasValue)
                {
                    record.SetInt64(23, item.InabilityId.Value);
                }
                else
                {
                    record.SetDBNull(23);
                }
                if (item.PhoneNumber != null)
                {
                    record.SetString(24, item.PhoneNumber);
                }
                else
                {
                    record.SetDBNull(24);
                }
                if (item.FaxNumber != null)
                {
                    record.SetString(25, item.FaxNumber);
                }
                else
                {
                    record.SetDBNull(25);
                }
                if (item.EmailAddress != null)
                {
                    record.SetString(26, item.EmailAddress);
                }
                else
                {
                    record.SetDBNull(26);
                }
                record.SetBoolean(27, item.IsActive);
                // DUNS is the narrowest column, declared NVarChar(9); PhoneNumber and FaxNumber
                // are 20 and EmailAddress is 256.
                if (item.DUNS != null)
                {
                    record.SetString(28, item.DUNS);
                }
                else
                {
                    record.SetDBNull(28);
                }
                if (item.ShouldDisplayInability.HasValue)
                {
                    record.SetBoolean(29, item.ShouldDisplayInability.Value);
                }
                else
                {
                    record.SetDBNull(29);
                }
                if (item.IsSupplier.HasValue)
                {
                    record.SetBoolean(30, item.IsSupplier.Value);
                }
                else
                {
                    record.SetDBNull(30);
                }
                if (item.IsGroup.HasValue)
                {
                    record.SetBoolean(31, item.IsGroup.Value);
                }
                else
                {
                    record.SetDBNull(31);
                }
                // Id and VersionNumber are always written. RowIdx then takes counter's current
                // value before incrementing it, so after n cards counter equals n.
                record.SetInt64(32, item.Id);
                record.SetInt32(33, item.VersionNumber);
                record.SetInt32(34, counter++);
                // Called after all 35 ordinals are set and before the yield, so whatever it writes
                // to the record is what the consumer reads for this card.
                item.PrepareDataRecord(record);
                // Hands back the same record instance each time; the next MoveNext overwrites it.
                yield return record;
            }

        }

    }

    /// <summary>
    /// Counterpart for deletes: it carries only the ids of cards to remove, passed straight to the
    /// DeleteTable base.
    /// </summary>
    public class BusinessCardDeleteTable : DeleteTable
    {
        /// <summary>
        /// Order and duplicates in items are left to the base; nothing here filters them.
        /// </summary>
        public BusinessCardDeleteTable(IEnumerable<long> items) : base(items) { }
    }

}
