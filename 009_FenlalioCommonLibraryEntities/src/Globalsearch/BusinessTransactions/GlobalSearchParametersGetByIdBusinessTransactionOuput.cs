namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Returns the Global Search Parameters by id.
    /// </summary>
    public class GlobalSearchParametersGetByIdBusinessTransactionOuput : GlobalSearchParametersGetByIdBusinessTransactionOuputGenerated
    {
    }
}
