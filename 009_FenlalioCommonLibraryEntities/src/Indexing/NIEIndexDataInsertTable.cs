/*
 * Converts a list of NIEIndexData entities into a stream of 18-column SqlDataRecord rows for a
 * table-valued bulk insert. The explicit IEnumerable<SqlDataRecord> enumerator builds one record
 * from the SqlMetaData layout and walks the table's own items in list order. It copies each
 * entity's fields into the record by ordinal, mapping null optional text and dates to DBNull. It
 * then hands the record to the entity's PrepareDataRecord before yielding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    /// <summary>
    /// Implementes insert table for bulk inserting of NIEIndexData elements
    /// Usage is like:
    /// InsertTable<NIEIndexData> t = new NIEIndexDataInsertTable();
    /// t.Add(Entity1);
    /// t.Add(Entity2);
    /// t.Save();
    /// </summary>
    public class NIEIndexDataInsertTable : InsertTable<NIEIndexData>, IEnumerable<SqlDataRecord>
    {
        
        /// <summary>
        /// Initializes new instance of <see cref="NIEIndexDataInsertTable"/> table
        /// </summary>
        public NIEIndexDataInsertTable() : base() { }
        
        /// <summary>
        /// Initializes new instance of <see cref="NIEIndexDataInsertTable"/> table with items in <see cref="IEnumerable<NIEIndexData>"/> list
        /// </summary>        
        public NIEIndexDataInsertTable(IEnumerable<NIEIndexData> list) : base(list) { }


        /// <summary>
        /// Returns IEnumerator of all instances in table
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 17 in the setters below are positions in this list, so adding,
            // removing or reordering a column means changing every later ordinal too. The single
            // record is reused for all rows and holds a given row's values only until the
            // enumerator moves on.
            var rec = new SqlDataRecord(     
                    //Mapping table types to SQL types
                        new SqlMetaData("UniqueId", SqlDbType.NVarChar, 100),
                        new SqlMetaData("NIEId", SqlDbType.BigInt),
                        new SqlMetaData("NIEClassName", SqlDbType.NVarChar, 100),
                        new SqlMetaData("Reference", SqlDbType.NVarChar, 100),
                        new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
                        new SqlMetaData("CreationDate", SqlDbType.DateTime2),
                        new SqlMetaData("Type", SqlDbType.NVarChar, 100),
                        new SqlMetaData("Package", SqlDbType.NVarChar, 100),
                        new SqlMetaData("State", SqlDbType.NVarChar, 100),
                        new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                        new SqlMetaData("Data", SqlDbType.NVarChar, SqlMetaData.Max),
                        new SqlMetaData("Scope", SqlDbType.NVarChar, 1000),
                        new SqlMetaData("Markets", SqlDbType.NVarChar, 1000),
                        new SqlMetaData("ExternalFiles", SqlDbType.NVarChar, 1000),
                        new SqlMetaData("SystemId", SqlDbType.NVarChar, 1000),
                        new SqlMetaData("ResponsibleUserCode", SqlDbType.NVarChar, 50),
                        new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 300),
                        new SqlMetaData("PersistOrder", SqlDbType.Int));
 
           // The cast enumerates the items as a List<NIEIndexData>, so it only succeeds when the
           // table derives from that list type; rows come out in list order.
           foreach (NIEIndexData instance in (List<NIEIndexData>)this)
            { 
                    // UniqueId, NIEClassName, Data, SystemId and the two responsible-user fields
                    // are set without a null check, unlike the optional columns that fall back to
                    // DBNull.
                    rec.SetString(0, instance.UniqueId);
                    rec.SetInt64(1, instance.NIEId);
                    rec.SetString(2, instance.NIEClassName);
                    // Each optional column follows the same pattern: a null value becomes DBNull,
                    // otherwise the value is set; for example a null Reference leaves ordinal 3 as
                    // DBNull.
                    if (instance.Reference!=null) {
                    rec.SetString(3, instance.Reference);
                    } else {
                    rec.SetDBNull(3);
                    }
                    if (instance.Description!=null) {
                    rec.SetString(4, instance.Description);
                    } else {
                    rec.SetDBNull(4);
                    }
                    // CreationDate is cast to DateTime only inside the non-null branch, because
                    // casting a null value would throw; it fills the DateTime2 column at ordinal
                    // 5.
                    if (instance.CreationDate!=null) {
                    rec.SetDateTime(5, (DateTime)instance.CreationDate);
                    } else {
                    rec.SetDBNull(5);
                    }
                    if (instance.Type!=null) {
                    rec.SetString(6, instance.Type);
                    } else {
                    rec.SetDBNull(6);
                    }
                    if (instance.Package!=null) {
                    rec.SetString(7, instance.Package);
                    } else {
                    rec.SetDBNull(7);
                    }
                    if (instance.State!=null) {
                    rec.SetString(8, instance.State);
                    } else {
                    rec.SetDBNull(8);
                    }
                    if (instance.CompanyCode!=null) {
                    rec.SetString(9, instance.CompanyCode);
                    } else {
                    rec.SetDBNull(9);
                    }
                    rec.SetString(10, instance.Data);
                    if (instance.Scope!=null) {
                    rec.SetString(11, instance.Scope);
                    } else {
                    rec.SetDBNull(11);
                    }
                    if (instance.Markets!=null) {
                    rec.SetString(12, instance.Markets);
                    } else {
                    rec.SetDBNull(12);
                    }
                    if (instance.ExternalFiles!=null) {
                    rec.SetString(13, instance.ExternalFiles);
                    } else {
                    rec.SetDBNull(13);
                    }
                    rec.SetString(14, instance.SystemId);
                    rec.SetString(15, instance.ResponsibleUserCode);
                    rec.SetString(16, instance.ResponsibleUserName);
                    // PersistOrder fills the last column, ordinal 17.
                    rec.SetInt32(17, instance.PersistOrder);
 
                // Called after all 18 columns are set, so the entity sees a complete row, and any
                // value it writes replaces the one copied above.
                instance.PrepareDataRecord(rec);
                yield return rec;
            }
        }
        
    }
}
