/*
 * Maps one reader row to an owner's code and type; both are strings looked up by column name, and
 * a NULL column leaves its property null on a new object.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetOwnersByFileHashNameQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual String OwnerCode { get; set; }
		public virtual String OwnerType { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("OwnerCode")))
				OwnerCode = GetString(dr, "OwnerCode");
			if (!dr.IsDBNull(dr.GetOrdinal("OwnerType")))
				OwnerType = GetString(dr, "OwnerType");
		}
		#endregion
	}
}
