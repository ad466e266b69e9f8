/*
 * Holds just a document type string per row; Fill sets Type only when the column is not NULL, else
 * it stays null on a new object.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetDocumentTypeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual String Type { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
				Type = GetString(dr, "Type");
		}
		#endregion
	}
}
