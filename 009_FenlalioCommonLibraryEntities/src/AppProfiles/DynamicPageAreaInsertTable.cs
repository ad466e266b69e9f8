/*
 * Turns DynamicPageArea entities into SqlDataRecord rows for bulk insert, and the repository's
 * CreateInsertTable hands out this class. The enumerator builds one seven-column record with no Id
 * column and reuses it, refilling it for each entity before yielding, so a consumer must read each
 * row before asking for the next.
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
	public class DynamicPageAreaInsertTable : InsertTable<DynamicPageArea>, IEnumerable<SqlDataRecord>
	{

		public DynamicPageAreaInsertTable()
		{ 
		}

		public DynamicPageAreaInsertTable(IEnumerable<DynamicPageArea> list)
            : base(list)
		{ 
		}

        System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls below address columns by ordinal, so this order must stay in step with
            // them.
            SqlDataRecord rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
            {
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Area", SqlDbType.Int),
				new SqlMetaData("Orientation", SqlDbType.Int),
				new SqlMetaData("MaxItemCount", SqlDbType.SmallInt),
				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("DynamicPageAreas", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int),
            });

            foreach (var item in this)
            {
				rec.SetString(0, item.Name);
				rec.SetInt32(1, (Int32)item.Area);
				rec.SetInt32(2, (Int32)item.Orientation);
				rec.SetInt16(3, item.MaxItemCount);
				rec.SetInt32(4, (Int32)item.ActivationState);
				// A missing parent id is written as DBNull at ordinal 5 instead of a number.
				if (item.DynamicPageAreasId.HasValue)
					rec.SetInt64(5, item.DynamicPageAreasId.Value);
				else
					rec.SetDBNull(5);
				rec.SetInt32(6, (Int32)item.PersistOrder);

				// Runs last, after every column is filled, just before the row is yielded.
				item.PrepareDataRecord(rec);

                yield return rec;
            }
        }
	}
}
