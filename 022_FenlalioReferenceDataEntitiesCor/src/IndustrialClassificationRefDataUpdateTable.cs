/*
 * Turns a collection of industrial classification entries into a sequence of SqlDataRecord rows
 * with a fixed fifteen-column layout, for callers that read records through
 * IEnumerable<SqlDataRecord>. Enumeration walks the entries held by the UpdateTable base and
 * copies each property into its column. It writes NULL where an optional value is absent, numbers
 * the rows in RowIdx, and lets each entry add its own data last.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class IndustrialClassificationRefDataUpdateTable : UpdateTable<IndustrialClassificationRefData>, IEnumerable<SqlDataRecord>
    {
        

        public IndustrialClassificationRefDataUpdateTable()
        {

        }

        /// <summary>
        /// Hands the entries to the base type, and the enumerator later reads them back with
        /// foreach over this.
        /// </summary>
        public IndustrialClassificationRefDataUpdateTable(IEnumerable<IndustrialClassificationRefData> list) : base(list)
        {

        }

        /// <summary>
        /// Holds the value for the RowIdx column. It is reset at the start of each enumeration, so
        /// every pass numbers RowIdx from 0.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// This is an explicit interface implementation, so it is only reachable through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference. Because it is an iterator, none of its body
        /// runs until the first MoveNext, so the record is built and counter is reset then rather
        /// than when GetEnumerator is called.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {

            // The order of these SqlMetaData entries fixes the ordinals 0 to 14 that the Set calls
            // below use, so adding or moving a column means renumbering every later Set call.
            SqlDataRecord record = new SqlDataRecord(
               new SqlMetaData("DivisionCode", SqlDbType.NVarChar, 20), 
               new SqlMetaData("GroupCode", SqlDbType.NVarChar, 20), 
               new SqlMetaData("ClassCode", SqlDbType.NVarChar, 20),
               new SqlMetaData("Description", SqlDbType.NVarChar, 200),
               new SqlMetaData("Code", SqlDbType.NVarChar, 100),
               new SqlMetaData("Version", SqlDbType.NVarChar, 100),
               new SqlMetaData("Norm", SqlDbType.NVarChar, 100),
               new SqlMetaData("IsActive", SqlDbType.Bit),
               new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100),
               new SqlMetaData("ParentCode", SqlDbType.NVarChar, 100),
               new SqlMetaData("ParentVersion", SqlDbType.NVarChar, 100),
               new SqlMetaData("ParentNorm", SqlDbType.NVarChar, 100), 

               new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
               new SqlMetaData("VersionNumber", SqlDbType.Int),

               new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            counter = 0;

            foreach (var entry in this)
            {
                
                // A null value gets SetDBNull rather than being skipped, because the record is
                // reused and would otherwise keep the previous row's value in that column.
                if (entry.DivisionCode != null)
                {
                    record.SetString(0, entry.DivisionCode);
                }
                else
                {
                    record.SetDBNull(0);
                }

                
                if (entry.GroupCode != null)
                {
                    record.SetString(1, entry.GroupCode);
                }
                else
                {
                    record.SetDBNull(1);
                }
                
                if (entry.ClassCode != null)
                {
                    record.SetString(2, entry.ClassCode);
                }
                else
                {
                    record.SetDBNull(2);
                }

                // Description and HtmlCode are checked at two levels: both the property and its
                // Value must be non-null before the string is written; otherwise the column is
                // NULL.
                if (entry.Description != null && entry.Description.Value != null)
                {
                    record.SetString(3, entry.Description);
                }
                else
                {
                    record.SetDBNull(3);
                }
                record.SetString(4, entry.Code); 
                record.SetString(5, entry.Version);
                record.SetString(6, entry.Norm);
                record.SetBoolean(7, entry.IsActive);
                if (entry.HtmlCode != null && entry.HtmlCode.Value != null)
                {
                    record.SetString(8, entry.HtmlCode);
                }
                else
                {
                    record.SetDBNull(8);
                }
                if (entry.ParentCode != null)
                {
                    record.SetString(9, entry.ParentCode);
                }
                else
                {
                    record.SetDBNull(9);
                }
                if (entry.ParentVersion != null)
                {
                    record.SetString(10, entry.ParentVersion);
                }
                else
                {
                    record.SetDBNull(10);
                }
                if (entry.ParentNorm != null)
                {
                    record.SetString(11, entry.ParentNorm);
                }
                else
                {
                    record.SetDBNull(11);
                }
                 
                if (entry.DefaultLanguage != null)
                {
                    record.SetString(12, entry.DefaultLanguage);
                }
                else
                {
                    record.SetDBNull(12);
                }
                record.SetInt32(13, entry.VersionNumber);

                // index field, must always be present 
                record.SetInt32(14, counter);
                // The counter is incremented after its value is written, so three entries get
                // RowIdx 0, 1 and 2 in enumeration order.
                counter++;

                // let base entity prepare data record in order to base record must be set lastly
                entry.PrepareDataRecord(record);

                // Every yield returns the same record object, and the next loop pass overwrites
                // its values, so a consumer must read each row before advancing.
                yield return record;
            }
        }
    }
}
