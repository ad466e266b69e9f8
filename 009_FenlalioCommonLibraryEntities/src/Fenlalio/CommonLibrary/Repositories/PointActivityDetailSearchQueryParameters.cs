/*
 * Carries the filters for the point-activity search. PointActivityDetailSearch in the repository
 * sends every property below as a parameter of the same name, along with AddJokerCharToTextFields.
 * It also replaces a null StartIdx with 1 and a null EndIdx with Int64.MaxValue.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Repositories
{
    #region PointActivityDetailSearchQueryParameters
    
    public class PointActivityDetailSearchQueryParameters : BaseEntity4Search
    {
        #region property
        
        public string AllWords2Search { get; set; }
        public string ExactPhrase2Search { get; set; }
        public string OneOrMoreWords2Search { get; set; }
        public string WordsToExclude2Search { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// Not nullable, so it holds 0 when unset rather than null, unlike the other numeric
        /// filters.
        /// </summary>
        public long BalancePointId { get; set; }
        public long? CreditQueueId { get; set; }
        public DateTime? TransactionDateFrom { get; set; }
        public DateTime? TransactionDateTo { get; set; }
        public string UserToDisplayName { get; set; }
        public string Events { get; set; }
        public string Reference { get; set; }
        public CreditQueueTypeEnum? TransactionType { get; set; }
        public long? ValueFrom { get; set; }
        public long? ValueTo { get; set; }
        public bool? NotChargedTransaction { get; set; }
        public PointActivityDetailSearchOrderParamEnum? OrderParam { get; set; }
        
        #endregion property
    }
    #endregion
}
