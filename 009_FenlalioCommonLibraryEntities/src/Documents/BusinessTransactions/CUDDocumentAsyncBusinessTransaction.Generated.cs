/*
 * Persists a batch of DocumentAsync changes through one repository call and also reports a credit
 * event for the transaction. Creates and updates are merged into one EntityList, and delete ids go
 * into its RemovedIds. DocumentAsyncGenerated.Repository.Save stores them together. Output then
 * echoes the non-empty create and update lists. CreditQueueManagement hands the company code, user
 * code, event name and a detail string to EventCreditManagementHelper.CreditEventAction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class CUDDocumentAsyncBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The three-argument constructor uses this as the name, with isBillable false.
        /// </summary>
        public const string BusinessTransactionName = "CommonLibrary.Documents.CUDDocumentAsync";

#region Constructors
        
        public CUDDocumentAsyncBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(BusinessTransactionName, applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Accepts an explicit name and billing flag instead of the fixed defaults.
        /// </summary>
        public CUDDocumentAsyncBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
#endregion

#region Properties

        #region Input

        /// <summary>
        /// Gets or sets the Input object.
        /// </summary>
        public CUDDocumentAsyncBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        /// <summary>
        /// Gets or sets the Output object.
        /// </summary>
        public CUDDocumentAsyncBusinessTransactionOuput Output { get; set; }

        #endregion
#endregion

#region ExecuteInternal override
        protected override void ExecuteInternal()
        {
            // Creates and updates are saved through this one list without any marker separating
            // them.
            EntityList<DocumentAsync> documentAsyncs = new EntityList<DocumentAsync>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                documentAsyncs.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                documentAsyncs.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions are passed as ids only, and no DocumentAsync is loaded for them.
                documentAsyncs.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Called even when every input list is null or empty, in which case the list it
            // receives is empty.
            DocumentAsyncGenerated.Repository.Save(documentAsyncs);
            Output = new CUDDocumentAsyncBusinessTransactionOuput();
            // Output lists are filled only for non-empty inputs. For example, 0 creates and 4
            // updates leave CreatedEntities null and UpdatedEntities holding 4 entries.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new Collections.CustomList<DocumentAsync>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new Collections.CustomList<DocumentAsync>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Reports this transaction to the credit helper, using values from the base class's
        /// getters and properties.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event"; for example,
            // CommonLibrary.Documents.CUDDocumentAsync becomes
            // CommonLibrary.Documents.CUDDocumentAsyncEvent. The detail is CreditInfoDetail, or
            // UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }          
    
#endregion            
    }
}
