/*
 * Turns a collection of LocationRefData entities into a stream of SqlDataRecord rows, the shape
 * SqlClient accepts for a structured table-valued parameter. The entities themselves are held by
 * the generic UpdateTable base; this class adds only the column layout and the per-row mapping.
 * Each enumeration builds an 18-column layout and fills one reused record per entity. It then
 * stamps a running RowIdx, hands the record to the entity and yields it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Adds IEnumerable&lt;SqlDataRecord&gt; alongside the entity collection it inherits, so one
    /// object both holds LocationRefData items and can be passed as a table-valued parameter.
    /// </summary>
    public class LocationRefDataUpdateTable : UpdateTable<LocationRefData>, IEnumerable<SqlDataRecord>
    {
        public LocationRefDataUpdateTable()
            : base()
        {
        }

        public LocationRefDataUpdateTable(IEnumerable<LocationRefData> list)
            : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members
        /// <summary>
        /// The counter is an instance field, reset at the start of each enumeration, so every pass
        /// numbers RowIdx from 0.
        /// </summary>
        private int counter = 0; //to ensure the correct consecutive order of records

        /// <summary>
        /// Explicit implementation, reachable only through an IEnumerable&lt;SqlDataRecord&gt;
        /// reference. Because this is an iterator, nothing below runs until the first MoveNext, so
        /// the counter reset happens then and not when the enumerator is created.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The order of this array defines the ordinals 0 to 17 used by every setter below.
            // Table-valued parameters are matched to the server table type by position, so adding
            // or reordering a column means changing this array, the setter indexes and the server
            // type together.
            SqlMetaData[] metaData = new SqlMetaData[] { 
                new SqlMetaData("NotSelectable", System.Data.SqlDbType.Bit),
                new SqlMetaData("Level", System.Data.SqlDbType.Int),
                new SqlMetaData("ExternalCode", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("CategoryCode", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("NUTSCode", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("CallingCode", System.Data.SqlDbType.NVarChar, 20),
                new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 200),
                new SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Version", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Norm", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("IsActive", System.Data.SqlDbType.Bit),
                new SqlMetaData("HtmlCode", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("ParentLocationCode", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("ParentLocationVersion", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("ParentLocationNorm", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
            };
            // A single record is created per enumeration and overwritten for every entity, so each
            // yielded row must be read before the next MoveNext. A caller that keeps the
            // references, for example through ToList, ends up with many references holding the
            // last row's values.
            SqlDataRecord rec = new SqlDataRecord(metaData);
            counter = 0;

            // With an empty collection the body never runs and the enumeration yields no rows.
            foreach (LocationRefData entity in this)
            {
                rec.SetBoolean(0, entity.NotSelectable);
                rec.SetInt32(1, entity.Level);
                // Nullable string columns all follow this pattern: a null property becomes DBNull,
                // not an empty string. For example, ExternalCode null and NUTSCode "AT1" give
                // DBNull in column 2 and "AT1" in column 4.
                if (entity.ExternalCode != null)
                {
                    rec.SetString(2, entity.ExternalCode);
                }
                else
                {
                    rec.SetDBNull(2);
                }

                if (entity.CategoryCode != null)
                {
                    rec.SetString(3, entity.CategoryCode);
                }
                else
                {
                    rec.SetDBNull(3);
                }

                if (entity.NUTSCode != null)
                {
                    rec.SetString(4, entity.NUTSCode);
                }
                else
                {
                    rec.SetDBNull(4);
                }

                if (entity.CallingCode != null)
                {
                    rec.SetString(5, entity.CallingCode);
                }
                else
                {
                    rec.SetDBNull(5);
                }

                // Description and HtmlCode are checked twice: both the object and its Value must
                // be non-null before SetString is called, and if either is null the column gets
                // DBNull.
                if (entity.Description != null && entity.Description.Value != null)
                {
                    rec.SetString(6, entity.Description);
                }
                else
                {
                    rec.SetDBNull(6);
                }
                rec.SetString(7, entity.Code);
                rec.SetString(8, entity.Version);
                rec.SetString(9, entity.Norm);
                rec.SetBoolean(10, entity.IsActive);
                if (entity.HtmlCode != null && entity.HtmlCode.Value != null)
                {
                    rec.SetString(11, entity.HtmlCode);
                }
                else
                {
                    rec.SetDBNull(11);
                }

                if (entity.ParentLocationCode != null)
                {
                    rec.SetString(12, entity.ParentLocationCode);
                }
                else
                {
                    rec.SetDBNull(12);
                }

                if (entity.ParentLocationVersion != null)
                {
                    rec.SetString(13, entity.ParentLocationVersion);
                }
                else
                {
                    rec.SetDBNull(13);
                }

                if (entity.ParentLocationNorm != null)
                {
                    rec.SetString(14, entity.ParentLocationNorm);
                }
                else
                {
                    rec.SetDBNull(14);
                }
                if (entity.DefaultLanguage != null)
                {
                    rec.SetString(15, entity.DefaultLanguage);
                }
                else
                {
                    rec.SetDBNull(15);
                }
                rec.SetInt32(16, entity.VersionNumber);
                //in order to ensure this is consumed in the correct order we pass a counter that will be represented as an aditional field 
                rec.SetInt32(17, counter++);

                // Called only after all 18 columns, RowIdx included, are set, so the entity
                // receives the fully filled row.
                entity.PrepareDataRecord(rec);
                // With three entities the rows come out with RowIdx 0, 1 and 2, in the order the
                // base collection enumerates them.
                yield return rec;
            }
        }

        #endregion        
    }
}
