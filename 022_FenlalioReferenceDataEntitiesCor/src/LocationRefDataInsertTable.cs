/*
 * Turns a collection of LocationRefData entities into SqlDataRecord rows, which is the enumerable
 * shape SqlClient accepts for a structured parameter. One record with seventeen typed columns is
 * built once, then refilled and yielded for each entity in turn. A null optional string is written
 * as DBNull.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

#endregion

	public class LocationRefDataInsertTable : InsertTable<LocationRefData>, IEnumerable<SqlDataRecord>
	{

		public LocationRefDataInsertTable()
			: base()
		{
		}

		public LocationRefDataInsertTable(IEnumerable<LocationRefData> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The column order here sets the ordinals 0 to 16 used by the setters below, so
			// inserting a column means renumbering every later index.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("NotSelectable", SqlDbType.Bit),
				new SqlMetaData("Level", SqlDbType.Int),
				new SqlMetaData("ExternalCode", SqlDbType.NVarChar, 10),
				new SqlMetaData("CategoryCode", SqlDbType.NVarChar, 10),
				new SqlMetaData("NUTSCode", SqlDbType.NVarChar, 10),
				new SqlMetaData("CallingCode", SqlDbType.NVarChar, 20),
				new SqlMetaData("Description", SqlDbType.NVarChar, 200),
				new SqlMetaData("Code", SqlDbType.NVarChar, 100),
				new SqlMetaData("Version", SqlDbType.NVarChar, 100),
				new SqlMetaData("Norm", SqlDbType.NVarChar, 100),
				new SqlMetaData("IsActive", SqlDbType.Bit),
				new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("ParentLocationCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("ParentLocationVersion", SqlDbType.NVarChar, 100),
				new SqlMetaData("ParentLocationNorm", SqlDbType.NVarChar, 100),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			// Each pass sets all seventeen ordinals, so no value from the previous entity survives
			// into the next row.
			foreach(LocationRefData entity in this)
			{
				record.SetBoolean(0, entity.NotSelectable);
				record.SetInt32(1, entity.Level);
				if (entity.ExternalCode != null)
				{
					record.SetString(2, entity.ExternalCode);
				}
				else
				{
					record.SetDBNull(2);
				}
				if (entity.CategoryCode != null)
				{
					record.SetString(3, entity.CategoryCode);
				}
				else
				{
					record.SetDBNull(3);
				}
				if (entity.NUTSCode != null)
				{
					record.SetString(4, entity.NUTSCode);
				}
				else
				{
					record.SetDBNull(4);
				}
				if (entity.CallingCode != null)
				{
					record.SetString(5, entity.CallingCode);
				}
				else
				{
					record.SetDBNull(5);
				}
				// Description can be null itself or hold a null Value, and either case gives
				// DBNull. Otherwise its string conversion is stored, limited by the column to 200
				// characters.
				if (entity.Description != null && entity.Description.Value != null)
				{
					record.SetString(6, (string)entity.Description);
				}
				else
				{
					record.SetDBNull(6);
				}
				// Code, Version and Norm have no null branch, unlike the optional columns, so they
				// are never turned into DBNull here.
				record.SetString(7, entity.Code);
				record.SetString(8, entity.Version);
				record.SetString(9, entity.Norm);
				record.SetBoolean(10, entity.IsActive);
				if (entity.HtmlCode != null && entity.HtmlCode.Value != null)
				{
					record.SetString(11, (string)entity.HtmlCode);
				}
				else
				{
					record.SetDBNull(11);
				}
				if (entity.ParentLocationCode != null)
				{
					record.SetString(12, entity.ParentLocationCode);
				}
				else
				{
					record.SetDBNull(12);
				}
				if (entity.ParentLocationVersion != null)
				{
					record.SetString(13, entity.ParentLocationVersion);
				}
				else
				{
					record.SetDBNull(13);
				}
				if (entity.ParentLocationNorm != null)
				{
					record.SetString(14, entity.ParentLocationNorm);
				}
				else
				{
					record.SetDBNull(14);
				}
				// DefaultLanguage is optional, like the other optional strings.
				if (entity.DefaultLanguage != null)
				{
					record.SetString(15, entity.DefaultLanguage);
				}
				else
				{
					record.SetDBNull(15);
				}
				record.SetInt32(16, entity.PersistOrder);
				// Runs after every column is filled, as the last step before the row is handed
				// out.
				entity.PrepareDataRecord(record);
				// The same record instance is yielded each time, so a consumer must read a row
				// before advancing the enumerator.
				yield return record;
			}
		}

	}
}
