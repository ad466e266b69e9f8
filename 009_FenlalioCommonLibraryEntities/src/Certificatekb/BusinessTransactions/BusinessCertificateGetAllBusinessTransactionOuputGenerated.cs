/*
 * Carries the result of the transaction that fetches all business certificates, in a single list
 * property.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the outputs of a BusinessCertificateGetAllBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Filled by ExecuteInternal with the repository's GetAll result, and null on a fresh
        /// output object until then.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificate> QueryResult { get; set; }
    }
}
