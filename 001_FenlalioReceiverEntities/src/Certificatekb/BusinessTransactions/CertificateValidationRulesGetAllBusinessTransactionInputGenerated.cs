namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Input of transaction.</summary>
    public class CertificateValidationRulesGetAllBusinessTransactionInputGenerated
    {
        /// <summary>Serialized as GetAuditFields</summary>
        public bool? GetAuditFields { get; set; }
    }
}
