using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    #region CUD Classes
    /// <summary>
    /// Input for one combined create, update and delete call; any of the three lists may be null or
    /// empty.
    /// </summary>
    public class CUDBomAttributeDescriptorBusinessTransactionInputGenerated
    {
        public CustomList<BomAttributeDescriptor> EntitiesToCreate { get; set; }
        public CustomList<BomAttributeDescriptor> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids only, since a delete needs no other field of the entity.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDBomAttributeDescriptorBusinessTransactionInput : CUDBomAttributeDescriptorBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Echoes back the entities that were sent for create and update; each list stays null when its
    /// input was null or empty.
    /// </summary>
    public class CUDBomAttributeDescriptorBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<BomAttributeDescriptor> CreatedEntities { get; set; }
        public CustomList<BomAttributeDescriptor> UpdatedEntities { get; set; }
    }


    public class CUDBomAttributeDescriptorBusinessTransactionOuput : CUDBomAttributeDescriptorBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// A Business Transaction is a Business Process or a logically independent unit of work.
    /// It is a collection of operations that takes a system from one stable state to another.
    /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
    /// in a stable state.
    /// Observation: This is a generated class. If you need to alter some methods (for instance
    /// to change the method used to generate key, or to hard code some value for debugging purposes)
    /// you should rather customize this class "CUD.BomAttributeDescriptor.BusinessTransaction.cs", located at 
    /// "Entities wich are part of the CommonLibrary/Entities/Querybuilder/BusinessTransactions" folder
    /// </summary>
    public abstract class CUDBomAttributeDescriptorBusinessTransactionGenerated : BusinessTransaction
    {
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public CUDBomAttributeDescriptorBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDBomAttributeDescriptor", applicationInfo, sessionInfo, processInfo)
        {
            // Runs here and again in each derived constructor, so event info is set more than once
            // per instance.
            this.SetEventInfo();
        }
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public CUDBomAttributeDescriptorBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CUDBomAttributeDescriptorBusinessTransactionInput Input { get; set; }
        public CUDBomAttributeDescriptorBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Merges creates, updates and deletes into one list so the repository saves them in a
        /// single call.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates share one list; the repository is left to tell them apart, since
            // both are added the same way.
            var updateList = new EntityList<BomAttributeDescriptor>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
                updateList.AddRange(Input.EntitiesToCreate);
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
                updateList.AddRange(Input.EntitiesToUpdate);
            // Deletions travel as ids on the same list rather than as entities.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
                updateList.RemovedIds.AddRange(Input.EntitiesToDelete);
            // Save runs even when all three inputs are empty; an empty list is still passed
            // through.
            BomAttributeDescriptorGenerated.Repository.Save(updateList);
            // Output is built only after Save returns, so a failing save leaves Output unset.
            Output = new CUDBomAttributeDescriptorBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<BomAttributeDescriptor>();
                // Returns the same input instances, so any key or field set during Save is visible
                // here only if the repository changes those objects in place.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<BomAttributeDescriptor>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Books usage credits under the transaction name plus "Event"; the detail falls back to
        /// the unique id when no CreditInfoDetail is given, so every booking carries an identifier.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
        /// <summary>
        /// A Business Transaction is a Business Process or a logically independent unit of work.
        /// It is a collection of operations that takes a system from one stable state to another.
        /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
        /// in a stable state. 
        /// 
        /// EDITABLE FILE - Edit below to create new constructors for this SomeBusinessTransaction
        /// </summary>
        public class CUDBomAttributeDescriptorBusinessTransaction : CUDBomAttributeDescriptorBusinessTransactionGenerated
    {
        /// <summary>
        /// Builds a transaction with the default name from the base constructor.
        /// </summary>
        public CUDBomAttributeDescriptorBusinessTransaction(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the application, session and process info of a running transaction, so nested
        /// work is recorded against the same user and request.
        /// </summary>
        public CUDBomAttributeDescriptorBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a custom transaction name and billing flag instead of the defaults.
        /// </summary>
        public CUDBomAttributeDescriptorBusinessTransaction(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    #endregion CUD Classes
} // Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
