namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the allowed inputs for a BusinessCertificateGetAllBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetAllBusinessTransactionInput : BusinessCertificateGetAllBusinessTransactionInputGenerated
    {
    }
}
