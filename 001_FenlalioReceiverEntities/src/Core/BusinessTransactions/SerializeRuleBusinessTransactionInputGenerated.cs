#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class SerializeRuleBusinessTransactionInputGenerated
    {
    }  //SerializeRuleBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class SerializeRuleBusinessTransactionInput : SerializeRuleBusinessTransactionInputGenerated
    {

    }  //SerializeRuleBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
