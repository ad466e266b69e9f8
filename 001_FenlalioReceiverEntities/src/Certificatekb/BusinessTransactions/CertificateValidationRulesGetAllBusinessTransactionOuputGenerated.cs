using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Output of transaction.</summary>
    public class CertificateValidationRulesGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        /// <summary>Json example: QueryResult</summary>
        public CustomList<CertificateValidationRules> QueryResult { get; set; }
    }
}
