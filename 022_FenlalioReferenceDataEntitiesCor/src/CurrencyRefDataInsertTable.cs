/*
 * Streams the table's CurrencyRefData items as SqlDataRecord rows, the shape used for a
 * table-valued parameter. The rows are produced lazily, one per item, while the sequence is
 * enumerated. A single record instance is filled and yielded for every item, so a consumer must
 * read each row before moving to the next.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
    #region Using Directives

    using System.Collections.Generic;
    using Microsoft.SqlServer.Server;
    
    using Fenlalio.CommonLibrary.Entities;
    
    using System.Collections.Generic;
    using System.Data;
    
    #endregion
    
    #region CurrencyRefDataInsertTable
    
    /// <summary>
    /// The CurrencyRefDataInsertTable
    /// </summary>
    public class CurrencyRefDataInsertTable : InsertTable<CurrencyRefData>, IEnumerable<SqlDataRecord>
    {
        #region Constructor
        
        /// <summary>
        /// Constructs the table
        /// </summary>
        public CurrencyRefDataInsertTable() : base()
        {
        }
        
        /// <summary>
        /// Constructs the table
        /// </summary>
        public CurrencyRefDataInsertTable(IEnumerable<CurrencyRefData> list) : base(list)
        {
        }
        
        #endregion
        
        #region GetEnumerator
        
        /// <summary>
        /// GetEnumerator
        /// </summary>
        
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The metadata order fixes the ordinals 0 to 8 that every Set call below uses. For
            // example, Description is ordinal 3 and PersistOrder is 8.
            SqlDataRecord record = new SqlDataRecord(
                                            new SqlMetaData("NumericCode", SqlDbType.NVarChar, 5),
                                                new SqlMetaData("NumberOfDecimalDigits", SqlDbType.SmallInt),
                                                new SqlMetaData("IsRepeated", SqlDbType.Bit),
                                                new SqlMetaData("Description", SqlDbType.NVarChar, 200),
                                                new SqlMetaData("Code", SqlDbType.NVarChar, 100),
                                                new SqlMetaData("IsActive", SqlDbType.Bit),
                                                new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100),
                                                new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
                                                new SqlMetaData("PersistOrder", SqlDbType.Int)
                                            );
            
            // Set the values
            foreach (CurrencyRefData item in this)            
            {
                // The nullable columns get SetDBNull when there is no value. Because the record is
                // reused, this also clears the previous item's value from that column.
                record.SetString(0, item.NumericCode);if (item.NumberOfDecimalDigits == null)
{
 record.SetDBNull(1);
}
else
{
record.SetInt16(1, item.NumberOfDecimalDigits.Value);
}
;
if (item.IsRepeated == null)
{
 record.SetDBNull(2);
}
else
{
record.SetBoolean(2, item.IsRepeated.Value);
}
// Description and HtmlCode count as empty when either the field or its Value is null.
;if(item.Description != null && item.Description.Value != null)
{
 record.SetString(3, item.Description);
}
else
{
record.SetDBNull(3);
}
;
// Code, IsActive and PersistOrder get no null handling and are always written as values.
record.SetString(4, item.Code);
record.SetBoolean(5, item.IsActive);if(item.HtmlCode != null && item.HtmlCode.Value != null)
{
 record.SetString(6, item.HtmlCode);
}
else
{
record.SetDBNull(6);
}
;
// DefaultLanguage is checked only against null.
if(item.DefaultLanguage != null)
{
 record.SetString(7, item.DefaultLanguage);
}
else
{
record.SetDBNull(7);
}
record.SetInt32(8, item.PersistOrder);

                // This runs after all nine columns are filled and before the yield, so anything it
                // does to the record applies to this item's row.
                item.PrepareDataRecord(record);
                // The same instance is yielded every time. Keeping a reference to it shows only
                // the last values written to it.
                yield return record;
            }
        }
        #endregion
        
    } // end of CurrencyRefDataInsertTable
    #endregion // end of CurrencyRefDataInsertTable
    
} // end of namespace Fenlalio.ReferenceData.Entities.Core
