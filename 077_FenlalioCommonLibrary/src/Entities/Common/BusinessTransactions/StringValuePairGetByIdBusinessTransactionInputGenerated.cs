using System;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById Custom Input
    /// </summary>
    public class StringValuePairGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// GetAuditFields
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }

    }
}
