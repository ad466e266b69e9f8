#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class SubmitProcedureRulesBusinessTransactionInputGenerated
    {
        #region public members
        /// <inheritdoc />
        public ProcedureRules ProcedureRules { get; set; }
        #endregion //public members
    }  //SubmitProcedureRulesBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class SubmitProcedureRulesBusinessTransactionInput : SubmitProcedureRulesBusinessTransactionInputGenerated
    {

    }  //SubmitProcedureRulesBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
