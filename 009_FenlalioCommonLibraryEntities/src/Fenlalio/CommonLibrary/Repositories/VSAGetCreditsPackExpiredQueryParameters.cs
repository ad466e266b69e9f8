/*
 * Filters for the expired credit-pack query: a company code, an optional date range and a result
 * cap, sent by VSAGetCreditsPackExpired with paging defaults.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Repositories
{
    #region VSAGetCreditsPackExpiredQueryParameters
    
    public class VSAGetCreditsPackExpiredQueryParameters : BaseEntity4Search
    {
        #region property
        
        public string CurrentCompanyCode { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Not nullable, so an unset cap holds 0.
        /// </summary>
        public int MaxResults { get; set; }
        
        #endregion property
    }
    #endregion
}
