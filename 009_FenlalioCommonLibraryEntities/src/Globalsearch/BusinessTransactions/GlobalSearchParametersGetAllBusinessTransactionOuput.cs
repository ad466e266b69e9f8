namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Search and return all of the list.
    /// </summary>
    public class GlobalSearchParametersGetAllBusinessTransactionOuput : GlobalSearchParametersGetAllBusinessTransactionOuputGenerated
    {
    }
}
