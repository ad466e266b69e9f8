/*
 * Carries the lookup key and the audit-field flag that the GetById transaction reads. Id is 0 when
 * never set.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Input of transaction.</summary>
    public class CertificateValidationRulesGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        /// <summary>Serialized as GetAuditFields</summary>
        public bool? GetAuditFields { get; set; }
    }
}
