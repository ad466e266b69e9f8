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
	/// Commits an insert/update/delete batch of the Documents module for entity DocumentRole
	/// </summary>
	public abstract class CUDDocumentRoleBusinessTransactionGenerated : BusinessTransaction
	{
	    #region Input / Output
		/// <summary>
		/// CUDDocumentRoleBusinessTransaction Constructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDDocumentRoleBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Documents.CUDDocumentRole", applicationInfo, sessionInfo, processInfo, false) 
		{
		    // The base is built with isBillable false, so this default constructor gives a
		    // non-billable transaction.
		    SetEventInfo();
		}
		
		/// <summary>
		/// CUDDocumentRoleBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDDocumentRoleBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		/// <value>The input.</value>
		public CUDDocumentRoleBusinessTransactionInput Input
		{
			get; set;
		}
		/// <summary>
		/// Gets or sets the output.
		/// </summary>
		/// <value>The output.</value>
		public CUDDocumentRoleBusinessTransactionOuput Output
		{
			get; set;
		}
		#endregion
	
		/// <summary>
		/// Executes this Business Transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
            // One list carries creates, updates and deletes so the repository saves them in a
            // single call.
            var entitiesToSave = new EntityList<DocumentRole>();
            // A null or empty create list is skipped, so callers may leave any of the three lists
            // unset.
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
                // Deletes go in as ids only, not entities, so a role to delete need not be loaded
                // first.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // The output is built only after this save returns; if the save throws, Output stays
            // unset.
            DocumentRoleGenerated.Repository.Save(entitiesToSave);

			// Output always exists after a successful run, even when every input list was null or
			// empty.
			Output = new CUDDocumentRoleBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // The created and updated lists stay null when there was nothing of that kind, so
                // readers must check for null before use.
                Output.CreatedEntities = new CustomList<DocumentRole>();
                // The same entity objects as the input are returned, so any values the save set on
                // them show up here.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<DocumentRole>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The credit event is named after the transaction with "Event" appended, for example
        /// "FenlalioReceiver.Documents.CUDDocumentRoleEvent" when the default name is used.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or whitespace, this run's UniqueId is used as
            // the credit detail instead.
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
	/// Commits an insert/update/delete batch of the Documents module for entity DocumentRole
	/// </summary>
	public class CUDDocumentRoleBusinessTransaction : CUDDocumentRoleBusinessTransactionGenerated
	{
		/// <summary>
		/// CUDDocumentRoleBusinessTransaction Contructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDDocumentRoleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
		    SetEventInfo();
		}

		/// <summary>
		/// CUDDocumentRoleBusinessTransaction Contructor.
		/// </summary>
		/// <param name="parent">The parent Business Transaction of this instance. </param>
		public CUDDocumentRoleBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{
		    // Only the parent's application, session and process info are reused; name and billing
		    // fall back to the defaults.
		    SetEventInfo();
		}
	
	
		/// <summary>
		/// CUDDocumentRoleBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDDocumentRoleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
	}

	/// <summary>
	/// Inputs the CUDDocumentRole class.
	/// </summary>
	public class CUDDocumentRoleBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the entities to create.
		/// </summary>
		/// <value>The entities to create.</value>
		public CustomList<DocumentRole> EntitiesToCreate { get; set; }
		/// <summary>
		/// Gets or sets the entities to update.
		/// </summary>
		/// <value>The entities to update.</value>
		public CustomList<DocumentRole> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Gets or sets the entities to delete.
		/// </summary>
		/// <value>The entities to delete.</value>
		public CustomList<Int64> EntitiesToDelete { get; set; }
	}

	/// <summary>
	/// Inputs the CUDDocumentRole class.
	/// </summary>
	public class CUDDocumentRoleBusinessTransactionInput : CUDDocumentRoleBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Outputs the CUDDocumentRole class.
	/// </summary>
	public class CUDDocumentRoleBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the created entities.
		/// </summary>
		/// <value>The created entities.</value>
		public CustomList<DocumentRole> CreatedEntities { get; set; }
		/// <summary>
		/// Gets or sets the updated entities.
		/// </summary>
		/// <value>The updated entities.</value>
		public CustomList<DocumentRole>UpdatedEntities { get; set; }
	}

	/// <summary>
	/// Outputs the CUDDocumentRole class.
	/// </summary>
	public class CUDDocumentRoleBusinessTransactionOuput : CUDDocumentRoleBusinessTransactionOuputGenerated
	{
	}
}
