using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// \addtogroup EntitiesMdSA
	/// \{
	/// \addtogroup CustEntitiesMdSA
	/// \{
	
	public class PageConfigurationElementParameterInsertTable : InsertTable<PageConfigurationElementParameter>, IEnumerable<SqlDataRecord>
    {
		public PageConfigurationElementParameterInsertTable() : base() { }

		public PageConfigurationElementParameterInsertTable(IEnumerable<PageConfigurationElementParameter> list) : base(list) { }
		
		#region System generated code - DO NOT EDIT!!!

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("DynamicItemParameter",System.Data.SqlDbType.BigInt),
				new SqlMetaData("Type",System.Data.SqlDbType.Int),
				new SqlMetaData("Value",System.Data.SqlDbType.NVarChar,100),
				new SqlMetaData("ActivationState",System.Data.SqlDbType.Int),
				new SqlMetaData("PageConfigurationElementParameters",System.Data.SqlDbType.BigInt),
				new SqlMetaData("PersistOrder",System.Data.SqlDbType.Int)
			);
			foreach(var item in this as List<PageConfigurationElementParameter>) {
				record.SetInt64(0, item.DynamicItemParameterId);
				record.SetInt32(1, (int)item.Type);
				record.SetString(2, item.Value);
				record.SetInt32(3, (int)item.ActivationState);
				if(item.PageConfigurationElementParametersId!= null)record.SetInt64(4, item.PageConfigurationElementParametersId.Value); else record.SetDBNull(4);
				record.SetInt32(5, (int)item.PersistOrder);
				item.PrepareDataRecord(record);
				yield return record; 
			}
		}

		#endregion
	}
	
	/// \}
	/// \}
}
