/*
 * Turns DynamicPageArea entities into SqlDataRecord rows for bulk update, and the repository's
 * CreateUpdateTable hands out this class. Besides the editable fields, each row carries the entity
 * Id, its VersionNumber and a RowIdx that numbers rows by position. One record is reused and
 * refilled for every entity, so each row must be consumed before the next is requested.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// This class is used by DynamicPageAreaGenerated.Repository.BulkInsert
	/// </summary>
	public class DynamicPageAreaUpdateTable : UpdateTable<DynamicPageArea>, IEnumerable<SqlDataRecord>
	{

		public DynamicPageAreaUpdateTable()
        { 
		}

		public DynamicPageAreaUpdateTable(IEnumerable<DynamicPageArea> list)
            : base(list)

        { 
		}

		/// <summary>
		/// The counter lives on the instance and is reset at the start of each enumeration,
		/// so every pass numbers rows from 0.
		/// </summary>
		private int counter = 0;
        System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Id sits at ordinal 4, between MaxItemCount and ActivationState, and RowIdx is last
            // at 8; the Set calls below depend on this order.
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
            {
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Area", SqlDbType.Int),
				new SqlMetaData("Orientation", SqlDbType.Int),
				new SqlMetaData("MaxItemCount", SqlDbType.SmallInt),
				new SqlMetaData("Id", SqlDbType.BigInt),

				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("DynamicPageAreas", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int),
            });

            counter = 0;
            foreach (var item in this)
            {
				rec.SetString(0, item.Name);
				rec.SetInt32(1, (Int32)item.Area);
				rec.SetInt32(2, (Int32)item.Orientation);
				rec.SetInt16(3, (Int16)item.MaxItemCount);
				rec.SetInt64(4, item.Id);
                
				rec.SetInt32(5, (Int32)item.ActivationState);
				// A missing parent id is written as DBNull at ordinal 6.
				if (item.DynamicPageAreasId.HasValue)
					rec.SetInt64(6, item.DynamicPageAreasId.Value);
				else
					rec.SetDBNull(6);
				rec.SetInt32(7, (Int32)item.VersionNumber);
				// Post-increment numbers rows by position, so three entities get RowIdx 0, 1 and
				// 2.
				rec.SetInt32(8, counter++);

                // Runs after all nine columns are set, just before the row is yielded.
                item.PrepareDataRecord(rec);

                yield return rec;
            }
        }
	}
}
