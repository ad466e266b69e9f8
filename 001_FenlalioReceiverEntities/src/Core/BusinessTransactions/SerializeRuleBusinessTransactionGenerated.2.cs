#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract base for the transaction that writes a fixed set of procedure rules to the stored
    /// procedure configuration. It registers under the name "FenlalioReceiver.Core.SerializeRule"
    /// and declares no input.
    /// </summary>
    public abstract class SerializeRuleBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// The default constructor is never billable and uses the fixed transaction name.
        /// Subclasses that need another name or billing flag use the five-argument constructor.
        /// </summary>
        public SerializeRuleBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SerializeRule", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// The caller supplies the name and billing flag. The name also feeds the credit event name
        /// in sibling transactions.
        /// </summary>
        public SerializeRuleBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SerializeRuleBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
    }  //SerializeRuleBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
