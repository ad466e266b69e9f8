namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for System Object displaying all entities.
    /// </summary>
    public class GetAllSystemObjectsBusinessTransactionInput : GetAllSystemObjectsBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
