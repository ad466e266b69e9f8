using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CompressFile.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CompressFileBusinessTransactionGenerated : BusinessTransaction
    {
        public CompressFileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CompressFile", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CompressFileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CompressFile.
        /// </summary>
        public CompressFileBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CompressFile.
        /// </summary>
        public CompressFileBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Input for CompressFile.
    /// </summary>
    public class CompressFileBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for CompressFile.
    /// </summary>
    public class CompressFileBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }
}
