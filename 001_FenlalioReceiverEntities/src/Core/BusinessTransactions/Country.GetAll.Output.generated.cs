namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the CountryGetAllBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CountryGetAllBusinessTransaction
    /// </remarks>
    public class CountryGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for QueryResult
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Country> QueryResult { get; set; }
    }
}
