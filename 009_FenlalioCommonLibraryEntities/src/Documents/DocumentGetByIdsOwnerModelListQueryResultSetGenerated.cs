/*
 * Turns one reader row into a document–owner pairing: document id, owner id, a code and an owner
 * type, each looked up by column name in Fill.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentGetByIdsOwnerModelListQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 DocumentId { get; set; }
		public virtual Int64 OwnerId { get; set; }
		public virtual String Code { get; set; }
		public virtual String OwnerType { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			// NULL columns are skipped, leaving the property at its current value, such as 0 for
			// ids or null for strings on a new object.
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentId")))
				DocumentId = GetInt64(dr, "DocumentId");
			if (!dr.IsDBNull(dr.GetOrdinal("OwnerId")))
				OwnerId = GetInt64(dr, "OwnerId");
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
				Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("OwnerType")))
				OwnerType = GetString(dr, "OwnerType");
		}
		#endregion
	}
}
