using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CUDCertificatesField.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CUDCertificatesFieldBusinessTransactionGenerated : BusinessTransaction
    {
        public CUDCertificatesFieldBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CUDCertificatesField", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDCertificatesFieldBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CUDCertificatesField.
        /// </summary>
        public CUDCertificatesFieldBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CUDCertificatesField.
        /// </summary>
        public CUDCertificatesFieldBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Fenlalio.CommonLibrary.Entities.EntityList<CertificatesField> entitiesList = new Fenlalio.CommonLibrary.Entities.EntityList<CertificatesField>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesList.AddRange(this.Input.EntitiesToCreate); 
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                entitiesList.AddRange(this.Input.EntitiesToUpdate); 
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                entitiesList.RemovedIds.AddRange(this.Input.EntitiesToDelete); 
            }

            CertificatesFieldGenerated.Repository.Save(entitiesList);

            this.Output = new CUDCertificatesFieldBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<CertificatesField>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<CertificatesField>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Input for CUDCertificatesField.
    /// </summary>
    public class CUDCertificatesFieldBusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField> EntitiesToCreate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField> EntitiesToUpdate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Output for CUDCertificatesField.
    /// </summary>
    public class CUDCertificatesFieldBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField> CreatedEntities { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField> UpdatedEntities { get; set; }
    }
}
