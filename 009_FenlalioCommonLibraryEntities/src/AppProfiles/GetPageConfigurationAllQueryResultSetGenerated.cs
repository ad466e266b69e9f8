/*
 * Row type for the all-page-configurations query, which the repository's GetPageConfigurationAll
 * returns as a paged list of its subclass. Fill copies six named columns from the current
 * IDataReader row into matching properties: three strings and three 64-bit ids.
 */
using System.Data;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class GetPageConfigurationAllQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
		public virtual string DPScreenCode { get; set; }
		public virtual string DPAName { get; set; }
		public virtual string DIName { get; set; }
		public virtual long DP_Id { get; set; }
		public virtual long DPA_Id { get; set; }
		public virtual long DI_Id { get; set; }
        
        
        /// <summary>
        /// Each column is looked up by name, so the reader must expose all six. A NULL column is
        /// skipped and its property keeps its current value, which on a new instance is null for
        /// the strings and 0 for the ids.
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
        }
	}
}
