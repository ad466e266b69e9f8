/*
 * Reads a document's state and name from one reader row; State is read as an integer and cast to
 * DocumentStateEnum without a range check.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetDocumentStateByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual DocumentStateEnum State { get; set; }
		public virtual String Name { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
				State = (DocumentStateEnum)GetInt32(dr, "State");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				Name = GetString(dr, "Name");
		}
		#endregion
	}
}
