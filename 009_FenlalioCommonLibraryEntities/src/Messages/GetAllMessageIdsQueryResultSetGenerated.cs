/*
 * Copies the Id column of one reader row into a long. Database nulls are skipped, so Id then stays
 * at zero on a fresh object.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetAllMessageIdsQueryResultSet
    public class GetAllMessageIdsQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual long Id { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) { this.Id = (GetInt64(dr, "Id")); }
		}
    }
#endregion
}
