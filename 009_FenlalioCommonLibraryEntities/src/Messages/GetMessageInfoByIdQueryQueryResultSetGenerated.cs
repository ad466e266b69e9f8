/*
 * Reads three columns of one reader row: a Guid and two strings. Each column is first checked for
 * database null and skipped if null, leaving Guid.Empty or a null string on a fresh instance.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessageInfoByIdQueryQueryResultSet
    public class GetMessageInfoByIdQueryQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual Guid UniqueIdentifier { get; set; }

		public virtual string BuyerPPI { get; set; }

		public virtual string SupplierPPI { get; set; }

		public void Fill(IDataReader dr)
		{
			// Each column is found by name through GetOrdinal, so every name used here has to be
			// present in the result.
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier"))) { this.UniqueIdentifier = (GetGuid(dr, "UniqueIdentifier")); }
			if (!dr.IsDBNull(dr.GetOrdinal("BuyerPPI"))) { this.BuyerPPI = (GetString(dr, "BuyerPPI")); }
			if (!dr.IsDBNull(dr.GetOrdinal("SupplierPPI"))) { this.SupplierPPI = (GetString(dr, "SupplierPPI")); }
		}
    }
#endregion
}
