using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that performs Create Update and Delete in the database.
    /// This BusinessTransaction is generated. It cannot be modified.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class CUDUserEntryBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public CUDUserEntryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.CUDUserEntry", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs here and again in every derived constructor, so a
            // CUDUserEntryBusinessTransaction calls it once at each constructor level.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The BT type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public CUDUserEntryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo,
                    processInfo, isBillable)
        {
            // The caller sets the name and billable flag, unlike the constructor above, which
            // fixes the name and passes isBillable as false.
            SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public CUDUserEntryBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public CUDUserEntryBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes CUD operations
        /// </summary>
        protected override void ExecuteInternal()
        {

            // Creations and updates go into one list so that a single Save call writes both. The
            // list does not record which entities are new and which are changed.
            EntityList<UserEntry> UserEntryList = new EntityList<UserEntry>();
            // A null or empty collection is skipped, so any of the three inputs may be left unset.
            // Input itself must be set before execution, or this line throws.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                UserEntryList.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Updates are appended after creations. An entity present in both collections
                // appears twice in the list.
                UserEntryList.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions are passed only as ids, through RemovedIds, and never as entity
                // objects.
                UserEntryList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Save runs even when all three inputs are empty or null; in that case it receives an
            // empty list.
            UserEntryGenerated.Repository.Save(UserEntryList);

            // Output is replaced on every execution, so a reused instance never keeps the results
            // of an earlier run.
            Output = new CUDUserEntryBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // CreatedEntities stays null, not empty, when nothing was created, so callers must
                // check it for null.
                Output.CreatedEntities = new CustomList<UserEntry>();
                // These are the same entity references that came in through Input. Deleted ids are
                // not echoed back in Output.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<UserEntry>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

    }


    /// <summary>
    /// BusinessTransaction that performs Create Update and Delete in the database.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class CUDUserEntryBusinessTransaction : CUDUserEntryBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public CUDUserEntryBusinessTransaction(
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo twice, and this adds a third
            // call.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public CUDUserEntryBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The nested instance gets the parent's application, session and process info. The
            // name stays fixed and the instance is never billable.
            SetEventInfo();
        }


        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The BT type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public CUDUserEntryBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo,
                    processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// BusinessTransaction Input for CUDUserEntry
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class CUDUserEntryBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Entities to Create during CUD Operation
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UserEntry> EntitiesToCreate { get; set; }

        /// <summary>
        /// Entities to Update during CUD Operation
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UserEntry> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Ids of entities to be deleted during CUD Operation
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }


    }



    /// <summary>
    /// BusinessTransaction Input for CUDUserEntry
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class CUDUserEntryBusinessTransactionInput : CUDUserEntryBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// BusinessTransaction Output for CUDUserEntry
    /// This is the Output class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class CUDUserEntryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Created entries during CUD operation
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UserEntry> CreatedEntities { get; set; }

        /// <summary>
        /// Updated entries during CUD operation
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UserEntry> UpdatedEntities { get; set; }


    }


    /// <summary>
    /// BusinessTransaction Output for CUDUserEntry
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class CUDUserEntryBusinessTransactionOuput : CUDUserEntryBusinessTransactionOuputGenerated
    {
    }

}
