using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Output of transaction.</summary>
    public class CertificateValidationRulesGetAllBusinessTransactionOuput : CertificateValidationRulesGetAllBusinessTransactionOuputGenerated
    {
    }
}
