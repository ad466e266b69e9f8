/*
 * Maps one reader row's Id column into the Id property, leaving it at its prior value, zero on a
 * new object, when that column is DBNull.
 */
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common {
	public class GetAllMetaObjectContextIdsQueryResultSetGenerated: BaseEntity4Search, IFillable {
		/// <summary>
		/// MetaObjectContext key.
		/// </summary>
		public virtual long Id { get; set; }

		public void Fill(IDataReader dr) {
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
				this.Id = GetInt64(dr, "Id");
			}
		}
	}
}
