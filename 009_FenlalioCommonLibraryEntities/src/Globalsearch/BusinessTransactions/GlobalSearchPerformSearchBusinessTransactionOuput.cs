namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Performs an elasticsearch query and returns the results.
    /// </summary>
    public class GlobalSearchPerformSearchBusinessTransactionOuput : GlobalSearchPerformSearchBusinessTransactionOuputGenerated
    {
    }
}
