namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Input of the CountryGetByIdBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CountryGetByIdBusinessTransaction
    /// </remarks>
    public class CountryGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets a value for Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}
