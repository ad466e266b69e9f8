/*
 * Streams changed culture entities to SQL Server as table-valued parameter rows, one SqlDataRecord
 * per entity in enumeration order. The columns match the insert table's, except that VersionNumber
 * takes the place of PersistOrder and a RowIdx column is added, numbered from the counter field.
 * Null localized text and a null DefaultLanguage become DB NULL.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CultureRefDataUpdateTable : UpdateTable<CultureRefData>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Holds the next RowIdx value; it lives on the instance rather than the enumerator and is
        /// reset when an enumeration starts.
        /// </summary>
        private int counter;

        public CultureRefDataUpdateTable()
        {

        }

        public CultureRefDataUpdateTable(IEnumerable<CultureRefData> list)
            : base(list)
        {
        }


		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			 // The same record is refilled and yielded for every entity, so each row must be
			 // consumed before the next MoveNext.
			 SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("Description", SqlDbType.NVarChar, 200), 
				new SqlMetaData("Code", SqlDbType.NVarChar, 100), 
				new SqlMetaData("IsActive", SqlDbType.Bit), 
				new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100), 
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10), 
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)); 
			this.counter = 0;
			foreach (CultureRefData entity in this)
			{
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
				record.SetInt32(5, entity.VersionNumber);
				// RowIdx numbers rows 0, 1, 2...; the counter is reset at the start of each
				// enumeration.
				record.SetInt32(6, this.counter++);
				// Called last, after all seven columns including RowIdx are set.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
