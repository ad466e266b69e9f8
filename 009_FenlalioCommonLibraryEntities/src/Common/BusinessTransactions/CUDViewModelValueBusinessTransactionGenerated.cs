/*
 * Saves a batch of ViewModelValue creations, updates and deletions with one repository call, then
 * reports which entities were created or updated. The abstract generated class holds Input and
 * Output and does the work in ExecuteInternal. The concrete subclass only adds constructors, one
 * of which takes the application, session and process info from a parent transaction. Callers set
 * Input before execution. ExecuteInternal merges the three input lists into one EntityList, calls
 * Save once, and builds a fresh Output only after Save returns.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    /// <summary>
    /// Class with <see cref="CUDViewModelValueBusinessTransactionGenerated" />
    /// </summary>   
    public abstract partial class CUDViewModelValueBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default constructor fixes the transaction name to
        /// "CommonLibrary.Common.CUDViewModelValue" and passes false for billing; the second
        /// constructor lets the caller choose both.
        /// </summary>
        public CUDViewModelValueBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.CUDViewModelValue", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDViewModelValueBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties
        /// <summary>
        /// Must be non-null before ExecuteInternal runs, because every branch reads its lists
        /// directly. Each list inside it may be null or empty and is then skipped.
        /// </summary>
        public CUDViewModelValueBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced by a new instance on each execution that gets past Save; if Save throws, it
        /// keeps its previous value.
        /// </summary>
        public CUDViewModelValueBusinessTransactionOuput Output { get; set; }
        #endregion

        
        protected override void ExecuteInternal()
        {
            // Creates and updates go into one list, so Save receives them together, while
            // deletions travel as ids in RemovedIds. For example, 2 creates, 1 update and 3 delete
            // ids give a list of 3 entities with 3 removed ids.
            EntityList<ViewModelValue> listToSave = new EntityList<ViewModelValue>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
                listToSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
                listToSave.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
                // Only ids are queued for removal, so entities to delete need not be loaded, and
                // deletions are not reported in Output.
                listToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}


            // One Save call handles the whole batch; if it throws, none of the Output lines below
            // run.
            ViewModelValueGenerated.Repository.Save(listToSave);

            Output = new CUDViewModelValueBusinessTransactionOuput();

			// Repeats the null-or-empty check, so a null or empty create list leaves
			// CreatedEntities null rather than an empty list.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
                Output.CreatedEntities = new CustomList<ViewModelValue>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
                // In the example above, UpdatedEntities ends with the 1 updated entity and
                // CreatedEntities with the 2 created ones, both filled from Input after Save.
                Output.UpdatedEntities = new CustomList<ViewModelValue>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
            

        }
    }


	/// <summary>
    /// Class with <see cref="CUDViewModelValueBusinessTransaction" />
    /// </summary>     
    public partial class CUDViewModelValueBusinessTransaction : CUDViewModelValueBusinessTransactionGenerated
    {

        /// <summary>
        /// Forwards to the generated base constructor, which already runs SetEventInfo before this
        /// body runs it again.
        /// </summary>
        public CUDViewModelValueBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds the transaction from the parent's ApplicationInfo, SessionInfo and ProcessInfo
        /// while keeping this class's default name and non-billable flag.
        /// </summary>
        public CUDViewModelValueBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDViewModelValueBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             this.SetEventInfo();
        }
    }


    /// <summary>
    /// Base Input Class with <see cref="CUDViewModelValueBusinessTransactionInput" />
    /// </summary>
    public partial class CUDViewModelValueBusinessTransactionInputGenerated
    {
        public CustomList<ViewModelValue> EntitiesToCreate { get; set; }
        public CustomList<ViewModelValue> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds ids rather than entities; they are appended to RemovedIds of the list passed to
        /// Save.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

	/// <summary>
    /// Input Class with <see cref="CUDViewModelValueBusinessTransactionInput" />
    /// </summary>
	[System.Xml.Serialization.XmlType(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class CUDViewModelValueBusinessTransactionInput : CUDViewModelValueBusinessTransactionInputGenerated
    {
    }

	[System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
	public partial class CUDViewModelValueBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null when no entities were created; the same holds for UpdatedEntities when
        /// nothing was updated.
        /// </summary>
        public CustomList<ViewModelValue> CreatedEntities { get; set; }
        public CustomList<ViewModelValue> UpdatedEntities { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions")]
    public partial class CUDViewModelValueBusinessTransactionOuput : CUDViewModelValueBusinessTransactionOuputGenerated
    {
    }
}
