using System;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for TSAProviderGetById.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class TSAProviderGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public TSAProviderGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.TSAProviderGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public TSAProviderGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input TSAProviderGetById.
        /// </summary>
        public TSAProviderGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output TSAProviderGetById.
        /// </summary>
        public TSAProviderGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            this.Output = new TSAProviderGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = TSAProviderGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
