/*
 * Holds one contract-notice document row: its name, description, file id and key location, all
 * strings. Fill copies each from the current IDataReader row by column name, skipping NULLs, so a
 * NULL column leaves that property null on a new object.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class VSAGetContractNoticeDocumentsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual String DocumentName { get; set; }
		public virtual String DocumentDescription { get; set; }
		public virtual String DocumentFileId { get; set; }
		public virtual String DocumentKeyLocation { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentName")))
				DocumentName = GetString(dr, "DocumentName");
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription")))
				DocumentDescription = GetString(dr, "DocumentDescription");
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentFileId")))
				DocumentFileId = GetString(dr, "DocumentFileId");
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentKeyLocation")))
				DocumentKeyLocation = GetString(dr, "DocumentKeyLocation");
		}
		#endregion
	}
}
