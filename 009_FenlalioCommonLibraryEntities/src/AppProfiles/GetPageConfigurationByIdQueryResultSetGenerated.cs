/*
 * Row type for the by-id page-configuration query, which GetPageConfigurationById returns wrapped
 * in its subclass. Fill reads the same six columns as the all-query row plus an int Order column.
 */
using System.Data;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class GetPageConfigurationByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
		public virtual string DPScreenCode { get; set; }
		public virtual string DPAName { get; set; }
		public virtual string DIName { get; set; }
		public virtual long DP_Id { get; set; }
		public virtual long DPA_Id { get; set; }
		public virtual long DI_Id { get; set; }
		public virtual int Order { get; set; }
        
        
        /// <summary>
        /// Columns are read by name, so their position in the result set doesn't matter, but all
        /// seven must exist. NULL values are skipped and leave the property unchanged.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("DPScreenCode")))
                DPScreenCode = GetString(dr, "DPScreenCode");
            if (!dr.IsDBNull(dr.GetOrdinal("DPAName")))
                DPAName = GetString(dr, "DPAName");
            if (!dr.IsDBNull(dr.GetOrdinal("DIName")))
                DIName = GetString(dr, "DIName");
            if (!dr.IsDBNull(dr.GetOrdinal("DP_Id")))
                DP_Id = GetInt64(dr, "DP_Id");
            if (!dr.IsDBNull(dr.GetOrdinal("DPA_Id")))
                DPA_Id = GetInt64(dr, "DPA_Id");
            if (!dr.IsDBNull(dr.GetOrdinal("DI_Id")))
                DI_Id = GetInt64(dr, "DI_Id");
            // Order is read as a 32-bit int, unlike the 64-bit id columns above, so the column
            // type must match.
            if (!dr.IsDBNull(dr.GetOrdinal("Order")))
                Order = GetInt32(dr, "Order");
        }
	}
}
