namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for CUD Management - Global Search Parameters.
    /// </summary>
    public class CUDManagementGlobalSearchParametersBusinessTransactionInput :
        CUDManagementGlobalSearchParametersBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
