/*
 * Carries the result of the by-id transaction: the single certificate entity returned by the
 * repository.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the outputs of a BusinessCertificateGetByIdBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Set by ExecuteInternal to whatever GetById returns for Input.Id.
        /// </summary>
        public BusinessCertificate QueryResult { get; set; }
    }
}
