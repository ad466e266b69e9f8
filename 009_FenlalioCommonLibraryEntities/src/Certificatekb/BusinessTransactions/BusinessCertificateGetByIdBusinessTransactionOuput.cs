namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Defines the outputs of a BusinessCertificateGetByIdBusinessTransaction
    /// </summary>
    public class BusinessCertificateGetByIdBusinessTransactionOuput : BusinessCertificateGetByIdBusinessTransactionOuputGenerated
    {
    }
}
