namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Search and return all of the list.
    /// </summary>
    public class GlobalSearchParametersGetAllBusinessTransactionInput : GlobalSearchParametersGetAllBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
