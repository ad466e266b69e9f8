namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for System Object displaying all entities.
    /// </summary>
    public class GetAllSystemObjectsBusinessTransactionOuput : GetAllSystemObjectsBusinessTransactionOuputGenerated
    {
    }
}
