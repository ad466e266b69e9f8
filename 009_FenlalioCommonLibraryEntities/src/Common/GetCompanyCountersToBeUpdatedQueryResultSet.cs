using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class GetCompanyCountersToBeUpdatedQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Query result set custom properties

		public virtual Int32 NrCountersToUpdate
		{
			get;
			set;
		}
		#endregion Query result set custom properties

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("NrCountersToUpdate"))) NrCountersToUpdate = BaseEntity.GetInt32(dr, "NrCountersToUpdate");
		}
	}

	public class GetCompanyCountersToBeUpdatedQueryResultSet : GetCompanyCountersToBeUpdatedQueryResultSetGenerated
	{
	}
}
