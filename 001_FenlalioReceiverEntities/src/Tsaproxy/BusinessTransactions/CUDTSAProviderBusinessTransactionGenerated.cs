using System.CodeDom.Compiler;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CUDTSAProvider.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CUDTSAProviderBusinessTransactionGenerated : BusinessTransaction
    {
        public CUDTSAProviderBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CUDTSAProvider", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDTSAProviderBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CUDTSAProvider.
        /// </summary>
        public CUDTSAProviderBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CUDTSAProvider.
        /// </summary>
        public CUDTSAProviderBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Fenlalio.CommonLibrary.Entities.EntityList<TSAProvider> entitiesList = new Fenlalio.CommonLibrary.Entities.EntityList<TSAProvider>();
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

            TSAProviderGenerated.Repository.Save(entitiesList);

            this.Output = new CUDTSAProviderBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<TSAProvider>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<TSAProvider>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, 
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
