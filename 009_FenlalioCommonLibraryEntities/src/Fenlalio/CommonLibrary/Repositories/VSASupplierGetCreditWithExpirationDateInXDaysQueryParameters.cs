/*
 * Filters for the query of credits that expire within a given number of days, sent by
 * VSASupplierGetCreditWithExpirationDateInXDays together with paging bounds.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Repositories
{
    #region VSASupplierGetCreditWithExpirationDateInXDaysQueryParameters
    
    public class VSASupplierGetCreditWithExpirationDateInXDaysQueryParameters : BaseEntity4Search
    {
        #region property
        
        public string CurrentCompanyCode { get; set; }
        /// <summary>
        /// Holds 0 when unset, as MaxResults does.
        /// </summary>
        public int MaxDaysToCreditExpiration { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int MaxResults { get; set; }
        
        #endregion property
    }
    #endregion
}
