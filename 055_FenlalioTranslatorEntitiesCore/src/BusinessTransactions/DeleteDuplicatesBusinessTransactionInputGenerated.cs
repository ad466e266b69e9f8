namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Both values go unchanged to the repository's DeleteDuplicates call, and GetAuditFields may
    /// be null.
    /// </summary>
    public class DeleteDuplicatesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Param
        /// Gets or sets the LanguageId.
        /// </summary>
        public long LanguageId { get; set; }

        /// <summary>
        /// Param
        /// Gets or sets the GetAuditFields.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }

    }
}
