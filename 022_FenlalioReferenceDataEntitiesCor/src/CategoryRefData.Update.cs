/*
 * Streams CategoryRefData items as SqlDataRecord rows for a structured parameter. The first 17
 * columns and their null handling match the insert table, but the schema ends in VersionNumber and
 * RowIdx instead of PersistOrder. Each enumeration reuses one record and fills it by ordinal. It
 * numbers rows from the shared counter field, runs the item's PrepareDataRecord and yields the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CategoryRefDataUpdateTable : UpdateTable<CategoryRefData>, IEnumerable<SqlDataRecord>
    {
        public CategoryRefDataUpdateTable() { }
        public CategoryRefDataUpdateTable(IEnumerable<CategoryRefData> list) : base(list) { }

        /// <summary>
        /// Kept as a field and reset at the start of each enumeration, so a second enumeration
        /// numbers again from zero, for example 0, 1, 2 then 0, 1, 2.
        /// </summary>
        private int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 16 line up with the insert schema, while 17 and 18 here are
            // VersionNumber and RowIdx, so any index change must follow this array.
            SqlMetaData[] metaData = { new SqlMetaData("Tags", SqlDbType.NVarChar, 100), new SqlMetaData("State", SqlDbType.Int), new SqlMetaData("NotSelectableForInterests", SqlDbType.Bit), new SqlMetaData("HasChilds", SqlDbType.Bit), new SqlMetaData("NotSelectableForMainCategory", SqlDbType.Bit), new SqlMetaData("VisibleNode", SqlDbType.Bit), new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("Description", SqlDbType.NVarChar, 200), new SqlMetaData("Code", SqlDbType.NVarChar, 100), new SqlMetaData("Version", SqlDbType.NVarChar, 100), new SqlMetaData("Norm", SqlDbType.NVarChar, 100), new SqlMetaData("IsActive", SqlDbType.Bit), new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryCode", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryVersion", SqlDbType.NVarChar, 100), new SqlMetaData("ParentCategoryNorm", SqlDbType.NVarChar, 100), new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int) };
            // Reused for every row, so a yielded record is overwritten when the loop resumes.
            SqlDataRecord data = new SqlDataRecord(metaData);
            // Being inside an iterator, this reset and the metadata setup run only on the first
            // MoveNext, not when GetEnumerator is called.
            counter = 0;

            foreach (var t in this)
            {
                if (t.Tags != null && t.Tags.Value != null) { data.SetString(0, t.Tags); } else { data.SetDBNull(0); }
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
                // VersionNumber takes ordinal 17, the slot where the insert schema carries
                // PersistOrder.
                data.SetInt32(17, t.VersionNumber);
                // Post-increment stores the current value and then advances, so RowIdx is the
                // row's zero-based position in this pass; the third item gets 2.
                data.SetInt32(18, counter++);

                // Runs after RowIdx is set, so it can read or override every column, including the
                // row index.
                t.PrepareDataRecord(data);
                yield return data;
            }
        }
    }
}
