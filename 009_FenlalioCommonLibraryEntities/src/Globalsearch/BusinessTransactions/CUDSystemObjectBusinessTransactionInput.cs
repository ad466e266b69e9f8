namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for CUD Management - System Object.
    /// </summary>
    public class CUDSystemObjectBusinessTransactionInput : CUDSystemObjectBusinessTransactionInputGenerated
    {
        //--<< [Start] Custom Code >>--//
    }
}
