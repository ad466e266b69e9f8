/*
 * Turns a collection of BusinessCard entities into a stream of SqlDataRecord rows, so that the
 * repository can send many cards to the database in one bulk insert. The repository creates an
 * empty instance through CreateInsertTable, and the InsertTable base class holds the entities.
 * Enumerating the instance as IEnumerable<SqlDataRecord> walks those entities in order. Each
 * entity's properties are copied into a single reusable record with a fixed 33-column layout.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Businesscards;

namespace Fenlalio.CommonLibrary.Entities.Businesscards 
{
	/// <summary>
	/// This class is used to persist a BusinessCard object to the database bulk insert mode.
	/// </summary> 
	public class BusinessCardInsertTable: InsertTable < BusinessCard >, IEnumerable < SqlDataRecord >
    {
        /// <summary>
        /// Creates an empty table; BusinessCardRepositoryGenerated.CreateInsertTable uses this
        /// constructor, and entities are added through the base class.
        /// </summary>
        public BusinessCardInsertTable() {}

        /// <summary>
        /// Fills the table with the given entities by passing them straight to the InsertTable base
        /// constructor.
        /// </summary>
        public BusinessCardInsertTable(IEnumerable < BusinessCard > list): base (list)
		{
		}
        
        /// <summary>
        /// Explicit interface implementation, so the record stream is reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference. Plain enumeration of the table still goes
        /// through the base class. The iterator is lazy: no record is built until the consumer asks
        /// for the first row.
        /// </summary>
        IEnumerator < SqlDataRecord > IEnumerable < SqlDataRecord >.GetEnumerator()
        {
            // The SqlMetaData order fixes the ordinal of every column, from CompanyCode at 0 to
            // PersistOrder at 32. Every Set call below uses these ordinals, so inserting or
            // reordering a column means renumbering every later Set call. FiscalYearRevenue is a
            // decimal with precision 38 and scale 6, so up to six digits after the point.
            var sdr = new SqlDataRecord(
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100L),
                new SqlMetaData("CompanyName", SqlDbType.NVarChar, 150L),
                new SqlMetaData("LogoHash", SqlDbType.NVarChar, 100L),
                new SqlMetaData("LogoImage", SqlDbType.NVarChar, 100L),
                new SqlMetaData("OriginalLogoHash", SqlDbType.NVarChar, 100L),
                new SqlMetaData("OriginalLogoName", SqlDbType.NVarChar, 100L),
                new SqlMetaData("WebAddress", SqlDbType.NVarChar, 100L),
                new SqlMetaData("VAT", SqlDbType.NVarChar, 100L),
                new SqlMetaData("Category", SqlDbType.NVarChar, 100L),
                new SqlMetaData("CategoryVersion", SqlDbType.NVarChar, 100L),
                new SqlMetaData("CategoryNorm", SqlDbType.NVarChar, 100L),
                new SqlMetaData("Country", SqlDbType.NVarChar, 100L),
                new SqlMetaData("CountryDivision", SqlDbType.NVarChar, 100L),
                new SqlMetaData("Recommendations", SqlDbType.Int),
                new SqlMetaData("CompanyRating", SqlDbType.Float),
                new SqlMetaData("FenlalioTrust", SqlDbType.Bit),
                new SqlMetaData("FenlalioTrustDocumentId", SqlDbType.BigInt),
                new SqlMetaData("Favourite", SqlDbType.NVarChar, 100L),
                new SqlMetaData("Habitual", SqlDbType.Bit),
                new SqlMetaData("Service", SqlDbType.Int),
                new SqlMetaData("FiscalYearRevenue", SqlDbType.Decimal, 38, 6),
                new SqlMetaData("FinancialCurrencyCode", SqlDbType.NVarChar, 100L),
                new SqlMetaData("Inability", SqlDbType.Bit),
                new SqlMetaData("InabilityId", SqlDbType.BigInt),
                new SqlMetaData("PhoneNumber", SqlDbType.NVarChar, 20L),
                new SqlMetaData("FaxNumber", SqlDbType.NVarChar, 20L),
                new SqlMetaData("EmailAddress", SqlDbType.NVarChar, 256L),
                new SqlMetaData("IsActive", SqlDbType.Bit),
                new SqlMetaData("DUNS", SqlDbType.NVarChar, 9L),
                new SqlMetaData("ShouldDisplayInability", SqlDbType.Bit),
                new SqlMetaData("IsSupplier", SqlDbType.Bit),
                new SqlMetaData("IsGroup", SqlDbType.Bit),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // The same record object is yielded for every entity, and its values are overwritten
            // on each pass. The consumer must read a row before moving on. For example, with three
            // cards, storing the three yielded references would leave three pointers to one record
            // holding the third card's values.
            foreach(BusinessCard item in this)
            {
                // CompanyCode and CompanyName are written as strings in every case, with no DBNull
                // branch as the other text columns have.
                sdr.SetString(0, item.CompanyCode);
				sdr.SetString(1, item.CompanyName);

                // For each nullable column, a null property becomes SetDBNull. Every ordinal must
                // be written on each pass, or the value from the previous entity would stay in the
                // reused record.
                if (item.LogoHash != null)
                    sdr.SetString(2, item.LogoHash);
                else
                    sdr.SetDBNull(2);
                    
                if (item.LogoImage != null)
                    sdr.SetString(3, item.LogoImage);
                else
                    sdr.SetDBNull(3);
                    
                if (item.OriginalLogoHash != null)
                    sdr.SetString(4, item.OriginalLogoHash);
                else
                    sdr.SetDBNull(4);
                    
                if (item.OriginalLogoName != null)
                    sdr.SetString(5, item.OriginalLogoName);
                else
                    sdr.SetDBNull(5);
                    
                if (item.WebAddress != null)
                    sdr.SetString(6, item.WebAddress);
                else
                    sdr.SetDBNull(6);
                    
                if (item.VAT != null)
                    sdr.SetString(7, item.VAT);
                else
                    sdr.SetDBNull(7);
                    
                if (item.Category != null)
                    sdr.SetString(8, item.Category);
                else
                    sdr.SetDBNull(8);
                    
                if (item.CategoryVersion != null)
                    sdr.SetString(9, item.CategoryVersion);
                else
                    sdr.SetDBNull(9);
                    
                if (item.CategoryNorm != null)
                    sdr.SetString(10, item.CategoryNorm);
                else
                    sdr.SetDBNull(10);
                    
                if (item.Country != null)
                    sdr.SetString(11, item.Country);
                else
                    sdr.SetDBNull(11);
                    
				if (item.CountryDivision != null)
                    sdr.SetString(12, item.CountryDivision);
                else
                    sdr.SetDBNull(12);
                    
                // Nullable value types are written through .Value only after the null check, so a
                // missing value goes to the database as NULL rather than as a default such as 0.
                if (item.Recommendations != null)
					sdr.SetInt32(13, item.Recommendations.Value);
				else
                    sdr.SetDBNull(13);
                    
                if (item.CompanyRating != null)
					sdr.SetDouble(14, item.CompanyRating.Value);
				else
                    sdr.SetDBNull(14);
                    
                if (item.FenlalioTrust != null)
					sdr.SetBoolean(15, item.FenlalioTrust.Value);
				else
                    sdr.SetDBNull(15);
                    
                if (item.FenlalioTrustDocumentId != null)
					sdr.SetInt64(16, item.FenlalioTrustDocumentId.Value);
				else
                    sdr.SetDBNull(16);
                    
                if (item.Favourite != null)
                    sdr.SetString(17, item.Favourite);
                else
                    sdr.SetDBNull(17);
                    
                if (item.Habitual != null)
					sdr.SetBoolean(18, item.Habitual.Value);
				else
                    sdr.SetDBNull(18);
                    
                // Service is cast to int before it is written, so column 19 stores its numeric
                // value as an Int.
                if (item.Service != null)
					sdr.SetInt32(19, (int)item.Service.Value);
				else
                    sdr.SetDBNull(19);
                    
                if (item.FiscalYearRevenue != null)
					sdr.SetDecimal(20, item.FiscalYearRevenue.Value);
				else
                    sdr.SetDBNull(20);
                    
                if (item.FinancialCurrencyCode != null)
                    sdr.SetString(21, item.FinancialCurrencyCode);
                else
                    sdr.SetDBNull(21);
                    
                // Inability is passed straight to SetBoolean, with no null branch, so the column
                // always receives true or false.
                sdr.SetBoolean(22, item.Inability);
                if (item.InabilityId != null)
					sdr.SetInt64(23, item.InabilityId.Value);
				else
                    sdr.SetDBNull(23);
                    
                if (item.PhoneNumber != null)
                    sdr.SetString(24, item.PhoneNumber);
                else
                    sdr.SetDBNull(24);
                    
                if (item.FaxNumber != null)
                    sdr.SetString(25, item.FaxNumber);
                else
                    sdr.SetDBNull(25);
                    
                if (item.EmailAddress != null)
                    sdr.SetString(26, item.EmailAddress);
                else
                    sdr.SetDBNull(26);
                    
                // IsActive, like Inability, is always written as true or false, never as NULL.
                sdr.SetBoolean(27, item.IsActive);
                if (item.DUNS != null)
                    sdr.SetString(28, item.DUNS);
                else
                    sdr.SetDBNull(28);
                    
                if (item.ShouldDisplayInability != null)
					sdr.SetBoolean(29, item.ShouldDisplayInability.Value);
				else
                    sdr.SetDBNull(29);
                    
                if (item.IsSupplier != null)
					sdr.SetBoolean(30, item.IsSupplier.Value);
				else
                    sdr.SetDBNull(30);
                    
                if (item.IsGroup != null)
					sdr.SetBoolean(31, item.IsGroup.Value);
				else
                    sdr.SetDBNull(31);
                    
                // PersistOrder is always written as an int and is the last column of the layout.
                sdr.SetInt32(32, item.PersistOrder);

                // The fully populated record is handed to the entity after all 33 columns are set.
                // Anything it writes therefore takes effect on top of the values above, just
                // before the row is yielded.
                item.PrepareDataRecord(sdr);
                // Control returns to the consumer here. The next entity's values are written into
                // this same record only when the consumer advances the enumerator.
                yield return sdr;
            }
        }
	} // class
} // namespace
