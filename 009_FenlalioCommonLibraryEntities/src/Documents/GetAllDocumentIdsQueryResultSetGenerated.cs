/*
 * Holds a single document id per row; Fill sets Id only when the reader's Id column is not NULL,
 * leaving 0 on a new object otherwise.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetAllDocumentIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 Id { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
		}
		#endregion
	}
}
