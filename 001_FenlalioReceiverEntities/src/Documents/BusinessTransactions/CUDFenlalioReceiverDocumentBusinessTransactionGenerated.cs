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
	/// Commits an insert/update/delete batch of the Documents module for entity FenlalioReceiverDocument
	/// </summary>
	public abstract class CUDFenlalioReceiverDocumentBusinessTransactionGenerated : BusinessTransaction
	{
	    #region Input / Output
		/// <summary>
		/// CUDFenlalioReceiverDocumentBusinessTransaction Constructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDFenlalioReceiverDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Documents.CUDFenlalioReceiverDocument", applicationInfo, sessionInfo, processInfo, false) 
		{
		    // The default name is passed with isBillable false, so documents saved through this
		    // constructor are not billed.
		    SetEventInfo();
		}
		
		/// <summary>
		/// CUDFenlalioReceiverDocumentBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDFenlalioReceiverDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		/// <value>The input.</value>
		public CUDFenlalioReceiverDocumentBusinessTransactionInput Input
		{
			get; set;
		}
		/// <summary>
		/// Gets or sets the output.
		/// </summary>
		/// <value>The output.</value>
		public CUDFenlalioReceiverDocumentBusinessTransactionOuput Output
		{
			get; set;
		}
		#endregion
	
		/// <summary>
		/// Executes this Business Transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
            // Creates, updates and deletes share one list so one Save call covers the whole
            // document batch.
            var entitiesToSave = new EntityList<FenlalioReceiverDocument>();
            // Null and empty lists are both skipped, so callers may leave any of the three inputs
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
                // Documents to delete are given by Int64 id, not as entities.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // If this save throws, the output below is never built and Output keeps its prior
            // value.
            FenlalioReceiverDocumentGenerated.Repository.Save(entitiesToSave);

			// Output always exists after a successful save, even for an empty batch.
			Output = new CUDFenlalioReceiverDocumentBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // CreatedEntities stays null, not empty, when nothing was created; UpdatedEntities
                // below works the same way.
                Output.CreatedEntities = new CustomList<FenlalioReceiverDocument>();
                // The input document objects are returned as they are, so values set during the
                // save are visible here.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<FenlalioReceiverDocument>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The credit event name is Name plus "Event", for example
        /// "FenlalioReceiver.Documents.CUDFenlalioReceiverDocumentEvent" under the default name.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or whitespace, this run's UniqueId is sent as
            // the credit detail.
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
	/// Commits an insert/update/delete batch of the Documents module for entity FenlalioReceiverDocument
	/// </summary>
	public class CUDFenlalioReceiverDocumentBusinessTransaction : CUDFenlalioReceiverDocumentBusinessTransactionGenerated
	{
		/// <summary>
		/// CUDFenlalioReceiverDocumentBusinessTransaction Contructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDFenlalioReceiverDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
		    SetEventInfo();
		}

		/// <summary>
		/// CUDFenlalioReceiverDocumentBusinessTransaction Contructor.
		/// </summary>
		/// <param name="parent">The parent Business Transaction of this instance. </param>
		public CUDFenlalioReceiverDocumentBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{
		    // The parent's application, session and process info are reused; the name and billing
		    // flag are not inherited.
		    SetEventInfo();
		}
	
	
		/// <summary>
		/// CUDFenlalioReceiverDocumentBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDFenlalioReceiverDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
	}

	/// <summary>
	/// Inputs the CUDFenlalioReceiverDocument class.
	/// </summary>
	public class CUDFenlalioReceiverDocumentBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the entities to create.
		/// </summary>
		/// <value>The entities to create.</value>
		public CustomList<FenlalioReceiverDocument> EntitiesToCreate { get; set; }
		/// <summary>
		/// Gets or sets the entities to update.
		/// </summary>
		/// <value>The entities to update.</value>
		public CustomList<FenlalioReceiverDocument> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Gets or sets the entities to delete.
		/// </summary>
		/// <value>The entities to delete.</value>
		public CustomList<Int64> EntitiesToDelete { get; set; }
	}

	/// <summary>
	/// Inputs the CUDFenlalioReceiverDocument class.
	/// </summary>
	public class CUDFenlalioReceiverDocumentBusinessTransactionInput : CUDFenlalioReceiverDocumentBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Outputs the CUDFenlalioReceiverDocument class.
	/// </summary>
	public class CUDFenlalioReceiverDocumentBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the created entities.
		/// </summary>
		/// <value>The created entities.</value>
		public CustomList<FenlalioReceiverDocument> CreatedEntities { get; set; }
		/// <summary>
		/// Gets or sets the updated entities.
		/// </summary>
		/// <value>The updated entities.</value>
		public CustomList<FenlalioReceiverDocument>UpdatedEntities { get; set; }
	}

	/// <summary>
	/// Outputs the CUDFenlalioReceiverDocument class.
	/// </summary>
	public class CUDFenlalioReceiverDocumentBusinessTransactionOuput : CUDFenlalioReceiverDocumentBusinessTransactionOuputGenerated
	{
	}
}
