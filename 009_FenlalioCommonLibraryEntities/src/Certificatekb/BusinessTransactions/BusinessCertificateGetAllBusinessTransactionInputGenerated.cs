using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the allowed inputs for a BusinessCertificateGetAllBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null leaves the choice of whether audit fields are returned to the repository.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }
}
