/*
 * Turns a list of CompanyPlatformResource items into a stream of SqlDataRecord rows with eight
 * typed columns, which is the shape ADO.NET accepts for a table-valued parameter. The rows are
 * produced lazily, one item at a time, by the explicit enumerator.
 */
#region TOP_FILE_DECLARATIONS
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
#endregion TOP_FILE_DECLARATIONS
  
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{   
	public partial class CompanyPlatformResource_SaveTable : UpdateTable<CompanyPlatformResource>, IEnumerable<SqlDataRecord>
	{
		public CompanyPlatformResource_SaveTable() { }
		public CompanyPlatformResource_SaveTable(IEnumerable<CompanyPlatformResource> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{        
			// This single record is built once and refilled for every item, so each yielded row is
			// the same object. A consumer must read a row before asking for the next one. The
			// column order here fixes the ordinals used below.
			SqlDataRecord dataRecord = new SqlDataRecord(
				new SqlMetaData("CompanyCode", SqlDbType.VarChar, 50),
				new SqlMetaData("Marketplace", SqlDbType.VarChar, 50),
				new SqlMetaData("ResourceName", SqlDbType.VarChar, 100),
				new SqlMetaData("IsActive", SqlDbType.Bit),
				new SqlMetaData("StartDate", SqlDbType.DateTime2),
				new SqlMetaData("EndDate", SqlDbType.DateTime2),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int)
			);
		
			foreach(CompanyPlatformResource record in this)
			{
				dataRecord.SetString(0, record.CompanyCode);
				// Marketplace is the only field checked for null, and a null value is written as
				// DBNull.
				if (record.Marketplace != null)
				{
					dataRecord.SetString(1, record.Marketplace);
				}
				else
				{
					dataRecord.SetDBNull(1);
				}
				dataRecord.SetString(2, record.ResourceName);
				dataRecord.SetBoolean(3, record.IsActive);
				dataRecord.SetDateTime(4, record.StartDate);
				dataRecord.SetDateTime(5, record.EndDate);
				dataRecord.SetInt64(6, record.Id);
				dataRecord.SetInt32(7, record.VersionNumber);
				yield return dataRecord;
			}
		}
	}
}
