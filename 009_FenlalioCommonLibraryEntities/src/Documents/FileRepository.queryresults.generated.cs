/*
 * Three result-set types each read one column from a data reader: Id for the exists-by-id and
 * all-file-ids queries, and State for the file-state query. The repository names the empty partial
 * subclasses as type arguments to GetCustom and GetCustomList. Fill looks each column up by name,
 * so the procedure's result must contain that column.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public partial class ExistsFileByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		public virtual Int64 Id { get; set; }
		
		
		#region IFillable -------------------------------

		public void Fill(IDataReader dr)
		{
			
			
			// A NULL Id leaves the property at its default, 0, so a NULL and a stored 0 look the
			// same.
			if(!(dr.IsDBNull(dr.GetOrdinal("Id")) ))
			{
			this.Id = BaseEntity.GetInt64(dr, "Id");
			}
			
		}
		#endregion // IFillable -----------------------------

	}
	public partial class ExistsFileByIdQueryResultSet : ExistsFileByIdQueryResultSetGenerated 
	{
	}
}
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public partial class GetFileStateByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets State.
		/// </summary>
		public virtual FileStateEnum State { get; set; }
		
		
		#region IFillable -------------------------------

		public void Fill(IDataReader dr)
		{
			
			
			if(!(dr.IsDBNull(dr.GetOrdinal("State")) ))
			{
			// The cast accepts any integer, including values with no named FileStateEnum member.
			this.State = (FileStateEnum)BaseEntity.GetInt32(dr, "State");
			}
			
		}
		#endregion // IFillable -----------------------------

	}
	public partial class GetFileStateByIdQueryResultSet : GetFileStateByIdQueryResultSetGenerated 
	{
	}
}
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public partial class GetAllFileIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		public virtual Int64 Id { get; set; }
		
		
		#region IFillable -------------------------------

		public void Fill(IDataReader dr)
		{
			
			
			// NULL handling matches ExistsFileByIdQueryResultSetGenerated: Id stays 0.
			if(!(dr.IsDBNull(dr.GetOrdinal("Id")) ))
			{
			this.Id = BaseEntity.GetInt64(dr, "Id");
			}
			
		}
		#endregion // IFillable -----------------------------

	}
	public partial class GetAllFileIdsQueryResultSet : GetAllFileIdsQueryResultSetGenerated 
	{
	}
}
