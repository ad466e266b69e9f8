namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for CUD Management - System Object.
    /// </summary>
    public class CUDSystemObjectBusinessTransactionOuput : CUDSystemObjectBusinessTransactionOuputGenerated
    {
    }
}
