namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom input needed to implement CUDProcedureRulesBusinessTransaction action
    ///</summary>
    public class CUDProcedureRulesBusinessTransactionInput : CUDProcedureRulesBusinessTransactionInputGenerated
    {
    }
}
