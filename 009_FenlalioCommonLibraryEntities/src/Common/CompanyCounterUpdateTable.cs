using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using System;
	
namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class CompanyCounterUpdateTable : UpdateTable<CompanyCounter>, IEnumerable<SqlDataRecord>
	{
		private int counter;

		public CompanyCounterUpdateTable() : base() { }

		public CompanyCounterUpdateTable(IEnumerable<CompanyCounter> list) : base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlMetaData[] metaData = new SqlMetaData[7];
			metaData[0] = new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100);
			metaData[1] = new SqlMetaData("CounterType", SqlDbType.Int);
			metaData[2] = new SqlMetaData("CounterValue", SqlDbType.Int);
			metaData[3] = new SqlMetaData("LastUpdateDate", SqlDbType.DateTime2);
			metaData[4] = new SqlMetaData("Id", SqlDbType.BigInt);  
			metaData[5] = new SqlMetaData("VersionNumber", SqlDbType.Int); 	
			metaData[6] = new SqlMetaData("RowIdx", SqlDbType.Int);
			
			SqlDataRecord record = new SqlDataRecord(metaData);
			
			counter = 0;
			foreach (CompanyCounter entity in this)
			{
				record.SetString(0, entity.CompanyCode);
				record.SetInt32(1, (Int32)entity.CounterType);
				record.SetInt32(2, entity.CounterValue);
				if (entity.LastUpdateDate.HasValue)
					record.SetDateTime(3, entity.LastUpdateDate.Value);
				else
					record.SetDBNull(3);
				record.SetInt64(4, entity.Id);
				record.SetInt32(5, entity.VersionNumber);
				record.SetInt32(6, counter++);
				
				entity.PrepareDataRecord(record);

				yield return record;
			}
		}
	}
}
