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
	/// Commits an insert/update/delete batch of the Documents module for entity DocumentSignature
	/// </summary>
	public abstract class CUDDocumentSignatureBusinessTransactionGenerated : BusinessTransaction
	{
	    #region Input / Output
		/// <summary>
		/// CUDDocumentSignatureBusinessTransaction Constructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDDocumentSignatureBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Documents.CUDDocumentSignature", applicationInfo, sessionInfo, processInfo, false) 
		{
		    // The base call passes isBillable false, so transactions made this way are not
		    // billable.
		    SetEventInfo();
		}
		
		/// <summary>
		/// CUDDocumentSignatureBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDDocumentSignatureBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		/// <value>The input.</value>
		public CUDDocumentSignatureBusinessTransactionInput Input
		{
			get; set;
		}
		/// <summary>
		/// Gets or sets the output.
		/// </summary>
		/// <value>The output.</value>
		public CUDDocumentSignatureBusinessTransactionOuput Output
		{
			get; set;
		}
		#endregion
	
		/// <summary>
		/// Executes this Business Transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
            // Creates, updates and deletes are joined into one list so one Save call commits the
            // whole batch.
            var entitiesToSave = new EntityList<DocumentSignature>();
            // Null and empty lists are both skipped, so any mix of the three inputs may be left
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
                // Deletes are given as Int64 ids only; no signature entity is needed to remove a
                // row.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // If this save throws, Output is never assigned and stays at its prior value.
            DocumentSignatureGenerated.Repository.Save(entitiesToSave);

			// Output is always created after a successful save, even for an empty batch.
			Output = new CUDDocumentSignatureBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // CreatedEntities stays null when nothing was created, not empty, so callers must
                // test for null.
                Output.CreatedEntities = new CustomList<DocumentSignature>();
                // The input signature objects themselves are returned, so values the save set on
                // them are visible.
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<DocumentSignature>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The credit event name is Name plus "Event", for example
        /// "FenlalioReceiver.Documents.CUDDocumentSignatureEvent" under the default name.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail is blank, this run's UniqueId is used as the credit detail
            // instead.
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
	/// Commits an insert/update/delete batch of the Documents module for entity DocumentSignature
	/// </summary>
	public class CUDDocumentSignatureBusinessTransaction : CUDDocumentSignatureBusinessTransactionGenerated
	{
		/// <summary>
		/// CUDDocumentSignatureBusinessTransaction Contructor.
		/// </summary>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		public CUDDocumentSignatureBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
		    SetEventInfo();
		}

		/// <summary>
		/// CUDDocumentSignatureBusinessTransaction Contructor.
		/// </summary>
		/// <param name="parent">The parent Business Transaction of this instance. </param>
		public CUDDocumentSignatureBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{
		    // The parent supplies only its application, session and process info; name and billing
		    // come from the defaults.
		    SetEventInfo();
		}
	
	
		/// <summary>
		/// CUDDocumentSignatureBusinessTransaction Constructor.
		/// </summary>
		/// <param name="btName">The name of the transaction to save in the log</param>
		/// <param name="applicationInfo">ApplicationInfo object with the application info used to create the transaction.</param>
		/// <param name="sessionInfo">SessionInfo object with the session info used to create the transaction.</param>
		/// <param name="processInfo">ProcessInfo object with the process transacted</param>
		/// <param name="isBillable">True if this transaction is billable (it will be charged), otherwise false.</param>
		public CUDDocumentSignatureBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
		    SetEventInfo();
		}
	}

	/// <summary>
	/// Inputs the CUDDocumentSignature class.
	/// </summary>
	public class CUDDocumentSignatureBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets or sets the entities to create.
		/// </summary>
		/// <value>The entities to create.</value>
		public CustomList<DocumentSignature> EntitiesToCreate { get; set; }
		/// <summary>
		/// Gets or sets the entities to update.
		/// </summary>
		/// <value>The entities to update.</value>
		public CustomList<DocumentSignature> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Gets or sets the entities to delete.
		/// </summary>
		/// <value>The entities to delete.</value>
		public CustomList<Int64> EntitiesToDelete { get; set; }
	}

	/// <summary>
	/// Inputs the CUDDocumentSignature class.
	/// </summary>
	public class CUDDocumentSignatureBusinessTransactionInput : CUDDocumentSignatureBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Outputs the CUDDocumentSignature class.
	/// </summary>
	public class CUDDocumentSignatureBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the created entities.
		/// </summary>
		/// <value>The created entities.</value>
		public CustomList<DocumentSignature> CreatedEntities { get; set; }
		/// <summary>
		/// Gets or sets the updated entities.
		/// </summary>
		/// <value>The updated entities.</value>
		public CustomList<DocumentSignature>UpdatedEntities { get; set; }
	}

	/// <summary>
	/// Outputs the CUDDocumentSignature class.
	/// </summary>
	public class CUDDocumentSignatureBusinessTransactionOuput : CUDDocumentSignatureBusinessTransactionOuputGenerated
	{
	}
}
