namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the outputs of a BusinessCertificateGetAllBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetAllBusinessTransactionOuput : BusinessCertificateGetAllBusinessTransactionOuputGenerated
    {
    }
}
