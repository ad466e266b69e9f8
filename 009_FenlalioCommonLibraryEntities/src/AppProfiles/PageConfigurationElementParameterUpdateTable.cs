using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// \addtogroup EntitiesMdSA
	/// \{
	/// \addtogroup CustEntitiesMdSA
	/// \{
	
	public class PageConfigurationElementParameterUpdateTable : UpdateTable<PageConfigurationElementParameter>, IEnumerable<SqlDataRecord>
    {
		private int counter;
		
		public PageConfigurationElementParameterUpdateTable() : base() { }

		public PageConfigurationElementParameterUpdateTable(IEnumerable<PageConfigurationElementParameter> list) : base(list) { }

		#region System generated code - DO NOT EDIT!!!

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("DynamicItemParameter",System.Data.SqlDbType.BigInt),
				new SqlMetaData("Type",System.Data.SqlDbType.Int),
				new SqlMetaData("Value",System.Data.SqlDbType.NVarChar,100),
				new SqlMetaData("Id",System.Data.SqlDbType.BigInt),
				new SqlMetaData("ActivationState",System.Data.SqlDbType.Int),
				new SqlMetaData("PageConfigurationElementParameters",System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber",System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			this.counter = 0;
			foreach(var item in this as List<PageConfigurationElementParameter>) {
				record.SetInt64(0, item.DynamicItemParameterId);
				record.SetInt32(1, (int)item.Type);
				record.SetString(2, item.Value);
				record.SetInt64(3, item.Id);
				record.SetInt32(4, (int)item.ActivationState);
				if(item.PageConfigurationElementParametersId!= null)record.SetInt64(5, item.PageConfigurationElementParametersId.Value); else record.SetDBNull(5);
				record.SetInt32(6, (int)item.VersionNumber);
				record.SetInt32(7, this.counter++);
				item.PrepareDataRecord(record);
				yield return record; 
			}
		}

		#endregion
	}
	
	/// \}
	/// \}
}
