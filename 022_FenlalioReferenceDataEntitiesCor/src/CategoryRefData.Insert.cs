/*
 * Streams CategoryRefData items as SqlDataRecord rows of an 18-column schema, the form ADO.NET
 * accepts for a structured table-valued parameter. The explicit GetEnumerator builds the column
 * metadata once. For each item held by the InsertTable base, it fills one shared record by
 * ordinal, writing DBNull for absent optional values. It then lets the item's PrepareDataRecord
 * adjust that record and yields it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CategoryRefDataInsertTable : InsertTable<CategoryRefData>, IEnumerable<SqlDataRecord>
    {
        public CategoryRefDataInsertTable() { }
        public CategoryRefDataInsertTable(IEnumerable<CategoryRefData> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls below address columns by their position in this array, so adding or
            // reordering a column shifts every later index. The string lengths are the declared
            // NVarChar sizes.
            SqlMetaData[] metaData = { new SqlMetaData("Tags", SqlDbType.NVarChar, 100), new SqlMetaData("State", SqlDbType.Int), new SqlMetaData("NotSelectableForInterests", SqlDbType.Bit), new SqlMetaData("HasChilds", SqlDbType.Bit), new SqlMetaData("NotSelectableForMainCategory", SqlDbType.Bit), new SqlMetaData("VisibleNode", SqlDbType.Bit), new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("Description", SqlDbType.NVarChar, 200), new SqlMetaData("Code", SqlDbType.NVarChar, 100), new SqlMetaData("Version", SqlDbType.NVarChar, 100), new SqlMetaData("Norm", SqlDbType.NVarChar, 100), new SqlMetaData("IsActive", SqlDbType.Bit), new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryCode", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryVersion", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryNorm", SqlDbType.NVarChar, 100), new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10), new SqlMetaData("PersistOrder", SqlDbType.Int) };
            // One record is reused for every row and overwritten on each pass, so a consumer must
            // read a yielded record before moving to the next.
            SqlDataRecord data = new SqlDataRecord(metaData);

            foreach (var t in this)
            {
                // Tags, Description and HtmlCode are checked for both a null wrapper and a null
                // Value before the wrapper is converted to a string; either case is written as
                // DBNull.
                if (t.Tags != null && t.Tags.Value != null) { data.SetString(0, t.Tags); } else { data.SetDBNull(0); }
                // State is cast to Int32 to fit the Int column at ordinal 1.
                data.SetInt32(1, (Int32)t.State);
                data.SetBoolean(2, t.NotSelectableForInterests);
                data.SetBoolean(3, t.HasChilds);
                data.SetBoolean(4, t.NotSelectableForMainCategory);
                if (t.VisibleNode != null) { data.SetBoolean(5, t.VisibleNode.Value); } else { data.SetDBNull(5); }
                if (t.Order != null) { data.SetInt32(6, t.Order.Value); } else { data.SetDBNull(6); }
                if (t.Description != null && t.Description.Value != null) { data.SetString(7, t.Description); } else { data.SetDBNull(7); }
                data.SetString(8, t.Code);
                data.SetString(9, t.Version);
                data.SetString(10, t.Norm);
                data.SetBoolean(11, t.IsActive);
                if (t.HtmlCode != null && t.HtmlCode.Value != null) { data.SetString(12, t.HtmlCode); } else { data.SetDBNull(12); }
                if (t.ParentCategoryCode != null) { data.SetString(13, t.ParentCategoryCode); } else { data.SetDBNull(13); }
                if (t.ParentCategoryVersion != null) { data.SetString(14, t.ParentCategoryVersion); } else { data.SetDBNull(14); }
                if (t.ParentCategoryNorm != null) { data.SetString(15, t.ParentCategoryNorm); } else { data.SetDBNull(15); }
                if (t.DefaultLanguage != null) { data.SetString(16, t.DefaultLanguage); } else { data.SetDBNull(16); }
                data.SetInt32(17, t.PersistOrder);

                // Runs after every column is set, so it sees the filled record and can change
                // values before the record is yielded.
                t.PrepareDataRecord(data);
                yield return data;
            }
        }
    }
}
