using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Abstract class containing Business Transaction for CUDRFC3161TSA.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public abstract class CUDRFC3161TSABusinessTransactionGenerated : BusinessTransaction
    {
        public CUDRFC3161TSABusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.CUDRFC3161TSA", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDRFC3161TSABusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input CUDRFC3161TSA.
        /// </summary>
        public CUDRFC3161TSABusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Output CUDRFC3161TSA.
        /// </summary>
        public CUDRFC3161TSABusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Fenlalio.CommonLibrary.Entities.EntityList<RFC3161TSA> entitiesList = new Fenlalio.CommonLibrary.Entities.EntityList<RFC3161TSA>();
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

            RFC3161TSAGenerated.Repository.Save(entitiesList);

            this.Output = new CUDRFC3161TSABusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<RFC3161TSA>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<RFC3161TSA>();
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
    /// Input for CUDRFC3161TSA.
    /// </summary>
    public class CUDRFC3161TSABusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA> EntitiesToCreate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA> EntitiesToUpdate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Output for CUDRFC3161TSA.
    /// </summary>
    public class CUDRFC3161TSABusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA> CreatedEntities { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA> UpdatedEntities { get; set; }
    }
}
