#region using

using Fenlalio.CommonLibrary.BusinessTransactions;



#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SerializeRuleBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }  //SerializeRuleBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SerializeRuleBusinessTransactionOuput : SerializeRuleBusinessTransactionOuputGenerated
    {

    }  //SerializeRuleBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
