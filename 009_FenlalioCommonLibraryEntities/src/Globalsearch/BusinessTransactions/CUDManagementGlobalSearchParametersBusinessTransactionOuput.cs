namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for CUD Management - Global Search Parameters.
    /// </summary>
    public class CUDManagementGlobalSearchParametersBusinessTransactionOuput :
        CUDManagementGlobalSearchParametersBusinessTransactionOuputGenerated
    {
    }
}
