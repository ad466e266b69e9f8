namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Performs an elasticsearch query and returns the results.
    /// </summary>
    public class GlobalSearchPerformSearchBusinessTransactionInput : GlobalSearchPerformSearchBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
