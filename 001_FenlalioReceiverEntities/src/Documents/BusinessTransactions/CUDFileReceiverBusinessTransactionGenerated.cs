using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Business Transaction
	/// Commits an insert/update/delete batch of the Documents module for entity FileReceiver
	/// </summary>
	public abstract class CUDFileReceiverBusinessTransactionGenerated : BusinessTransaction
	{
	    #region Input / Output
		/// <summary>
		/// CUDFileReceiverBusinessTransaction Constructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDFileReceiverBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Documents.CUDFileReceiver", applicationInfo, sessionInfo, processInfo, false) 
		{
		    // The default name is used with isBillable false, so this constructor gives a
		    // non-billable run.
		    SetEventInfo();
		}
		
		/// <summary>
		/// CUDFileReceiverBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDFileReceiverBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		/// <value>The input.</value>
		public CUDFileReceiverBusinessTransactionInput Input
		{
			get; set;
		}
		/// <summary>
		/// Gets or sets the output.
		/// </summary>
		/// <value>The output.</value>
		public CUDFileReceiverBusinessTransactionOuput Output
		{
			get; set;
		}
		#endregion
	
		/// <summary>
		/// Executes this Business Transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
            // One list carries every change so a single Save call commits creates, updates and
            // deletes together.
            var entitiesToSave = new EntityList<FileReceiver>();
            // Null or empty lists are skipped, so any of the three inputs may be left unset.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are ids only, so a file to remove does not have to be loaded first.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // The output is filled only after the save returns; a thrown save leaves Output unset.
            FileReceiverGenerated.Repository.Save(entitiesToSave);

			// Output always exists after success, even when all inputs were empty.
			Output = new CUDFileReceiverBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // CreatedEntities and UpdatedEntities stay null when there was nothing of that
                // kind.
                Output.CreatedEntities = new CustomList<FileReceiver>();
                // The same input objects are returned, so values set during the save can be read
                // from them.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<FileReceiver>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The event is named Name plus "Event", for example
        /// "FenlalioReceiver.Documents.CUDFileReceiverEvent" under the default name.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to this run's UniqueId as the credit detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                            GetCompanyCode(), GetUserCode(),
                                                            Name + "Event", Name,
                                                            String.IsNullOrWhiteSpace(CreditInfoDetail)
                                                                ? UniqueId.ToString()
                                                                : CreditInfoDetail);
        }

	}

	/// <summary>
	/// Implements a Business Transaction.
	/// Commits an insert/update/delete batch of the Documents module for entity FileReceiver
	/// </summary>
	public class CUDFileReceiverBusinessTransaction : CUDFileReceiverBusinessTransactionGenerated
	{
		/// <summary>
		/// CUDFileReceiverBusinessTransaction Contructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDFileReceiverBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
		    SetEventInfo();
		}

		/// <summary>
		/// CUDFileReceiverBusinessTransaction Contructor.
		/// </summary>
		/// <param name="parent">The parent Business Transaction of this instance. </param>
		public CUDFileReceiverBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{
		    // Only the parent's context is reused; name and billing take the defaults.
		    SetEventInfo();
		}
	
	
		/// <summary>
		/// CUDFileReceiverBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDFileReceiverBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
	}

	/// <summary>
	/// Inputs the CUDFileReceiver class.
	/// </summary>
	public class CUDFileReceiverBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the entities to create.
		/// </summary>
		/// <value>The entities to create.</value>
		public CustomList<FileReceiver> EntitiesToCreate { get; set; }
		/// <summary>
		/// Gets or sets the entities to update.
		/// </summary>
		/// <value>The entities to update.</value>
		public CustomList<FileReceiver> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Gets or sets the entities to delete.
		/// </summary>
		/// <value>The entities to delete.</value>
		public CustomList<Int64> EntitiesToDelete { get; set; }
	}

	/// <summary>
	/// Inputs the CUDFileReceiver class.
	/// </summary>
	public class CUDFileReceiverBusinessTransactionInput : CUDFileReceiverBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Outputs the CUDFileReceiver class.
	/// </summary>
	public class CUDFileReceiverBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the created entities.
		/// </summary>
		/// <value>The created entities.</value>
		public CustomList<FileReceiver> CreatedEntities { get; set; }
		/// <summary>
		/// Gets or sets the updated entities.
		/// </summary>
		/// <value>The updated entities.</value>
		public CustomList<FileReceiver>UpdatedEntities { get; set; }
	}

	/// <summary>
	/// Outputs the CUDFileReceiver class.
	/// </summary>
	public class CUDFileReceiverBusinessTransactionOuput : CUDFileReceiverBusinessTransactionOuputGenerated
	{
	}
}
