namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Input of transaction.</summary>
    public class CertificateValidationRulesGetByIdBusinessTransactionInput : CertificateValidationRulesGetByIdBusinessTransactionInputGenerated
    {
    }
}
