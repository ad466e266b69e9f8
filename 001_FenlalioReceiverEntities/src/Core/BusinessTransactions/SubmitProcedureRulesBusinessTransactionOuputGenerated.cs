#region using

using Fenlalio.CommonLibrary.BusinessTransactions;



#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SubmitProcedureRulesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <inheritdoc />
        public bool Success { get; set; }
        #endregion //properties
    }  //SubmitProcedureRulesBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SubmitProcedureRulesBusinessTransactionOuput : SubmitProcedureRulesBusinessTransactionOuputGenerated
    {

    }  //SubmitProcedureRulesBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
