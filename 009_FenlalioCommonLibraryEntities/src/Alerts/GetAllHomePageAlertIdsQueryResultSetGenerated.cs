/*
 * A result row holding one alert id read from a data reader. A DBNull Id leaves the property at
 * its default of zero.
 */
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class GetAllHomePageAlertIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long Id { get; set; }
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                Id = BaseEntity.GetInt64(dr, "Id");
        }
	}
}
