/*
 * Copies one result row into a document's id, state, file id and key location: Fill reads each
 * column by name from an IDataReader already positioned on a row, so a missing column name makes
 * GetOrdinal throw.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentAvailableGetByIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 Id { get; set; }
		public virtual DocumentStateEnum State { get; set; }
		public virtual String FileId { get; set; }
		public virtual String KeyLocation { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
			// The column is read as Int32 and cast without a check, so a number with no named
			// DocumentStateEnum member is kept as is.
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
				State = (DocumentStateEnum)GetInt32(dr, "State");
			if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
				FileId = GetString(dr, "FileId");
			if (!dr.IsDBNull(dr.GetOrdinal("KeyLocation")))
				KeyLocation = GetString(dr, "KeyLocation");
		}
		#endregion
	}
}
