namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Returns the Global Search Parameters by id.
    /// </summary>
    public class GlobalSearchParametersGetByIdBusinessTransactionInput : GlobalSearchParametersGetByIdBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
