/*
 * Streams culture entities to SQL Server as table-valued parameter rows: enumerating the table as
 * SqlDataRecord yields one row per entity in the fixed column order Description, Code, IsActive,
 * HtmlCode, DefaultLanguage, PersistOrder.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CultureRefDataInsertTable : InsertTable<CultureRefData>, IEnumerable<SqlDataRecord>
    {
        public CultureRefDataInsertTable()
        {

        }

        public CultureRefDataInsertTable(IEnumerable<CultureRefData> list)
            : base(list)
        {
        }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// A single record is created and refilled for every entity, so each yield returns the
			// same object and a consumer must read it before advancing.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("Description", SqlDbType.NVarChar, 200),
				new SqlMetaData("Code", SqlDbType.NVarChar, 100),
				new SqlMetaData("IsActive", SqlDbType.Bit),
				new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			foreach (CultureRefData entity in this)
			{
				// Localized text that is missing or has a null value is sent as DB NULL, and so is
				// a null DefaultLanguage.
				if (entity.Description != null && entity.Description.Value != null)
				{
					record.SetString(0, (string)entity.Description);
				}
				else
				{
					record.SetDBNull(0);
				}
				record.SetString(1, entity.Code);
				record.SetBoolean(2, entity.IsActive);
				if (entity.HtmlCode != null && entity.HtmlCode.Value != null)
				{
					record.SetString(3, (string)entity.HtmlCode);
				}
				else
				{
					record.SetDBNull(3);
				}
				if (entity.DefaultLanguage != null)
				{
					record.SetString(4, entity.DefaultLanguage);
				}
				else
				{
					record.SetDBNull(4);
				}
				record.SetInt32(5, entity.PersistOrder);
				// Runs after all six columns are set, so the entity sees the filled record before
				// it is yielded.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
    }
}
