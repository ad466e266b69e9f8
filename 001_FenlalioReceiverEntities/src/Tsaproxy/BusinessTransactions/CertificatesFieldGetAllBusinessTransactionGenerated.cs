using System;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CertificatesFieldGetAll.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CertificatesFieldGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public CertificatesFieldGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CertificatesFieldGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CertificatesFieldGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CertificatesFieldGetAll.
        /// </summary>
        public CertificatesFieldGetAllBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CertificatesFieldGetAll.
        /// </summary>
        public CertificatesFieldGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            this.Output = new CertificatesFieldGetAllBusinessTransactionOuput();
            this.Output.QueryResult = CertificatesFieldGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Input for CertificatesFieldGetAll.
    /// </summary>
    public class CertificatesFieldGetAllBusinessTransactionInputGenerated
    {
        public System.Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Output for CertificatesFieldGetAll.
    /// </summary>
    public class CertificatesFieldGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Position: 1.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField> QueryResult { get; set; }
    }
}
