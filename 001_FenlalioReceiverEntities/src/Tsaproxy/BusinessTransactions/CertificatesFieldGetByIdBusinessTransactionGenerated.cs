using System;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CertificatesFieldGetById.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CertificatesFieldGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public CertificatesFieldGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CertificatesFieldGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CertificatesFieldGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CertificatesFieldGetById.
        /// </summary>
        public CertificatesFieldGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CertificatesFieldGetById.
        /// </summary>
        public CertificatesFieldGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            this.Output = new CertificatesFieldGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = CertificatesFieldGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Input for CertificatesFieldGetById.
    /// </summary>
    public class CertificatesFieldGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Position: 0.
        /// </summary>
        public long Id { get; set; }

        public System.Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Output for CertificatesFieldGetById.
    /// </summary>
    public class CertificatesFieldGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Position: 1.
        /// </summary>
        public Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField QueryResult { get; set; }
    }
}
