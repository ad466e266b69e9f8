namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom output needed to implement CUDProcedureRulesBusinessTransaction action
    ///</summary>
    public class CUDProcedureRulesBusinessTransactionOuput : CUDProcedureRulesBusinessTransactionOuputGenerated
    {
    }
}
