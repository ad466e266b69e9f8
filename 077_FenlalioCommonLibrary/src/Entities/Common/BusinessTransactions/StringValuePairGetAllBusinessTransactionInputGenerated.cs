using System;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetAll Custom Input
    /// </summary>
    public class StringValuePairGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// GetAuditFields
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }

    }
}
