namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the allowed inputs for a BusinessCertificateGetByIdBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetByIdBusinessTransactionInput : BusinessCertificateGetByIdBusinessTransactionInputGenerated
    {
    }
}
