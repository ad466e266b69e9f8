namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the CountryGetByIdBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CountryGetByIdBusinessTransaction
    /// </remarks>
    public class CountryGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for QueryResult
        /// </summary>
        public Country QueryResult { get; set; }
    }
}
