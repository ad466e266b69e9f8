/*
 * Holds the two arguments the by-id transaction passes to the repository's GetById.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the allowed inputs for a BusinessCertificateGetByIdBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Non-nullable, so an Id that is never set is sent as 0.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Optional; null is passed on to the repository as is.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }
}
