/*
 * Wraps document, tag, file and questionnaire-item operations as named business transactions, each
 * built from application, session and process context. Most operations pair an abstract base,
 * which fixes a default transaction name, holds the Input and Output objects and implements
 * ExecuteInternal, with a concrete class that adds a constructor borrowing a parent transaction's
 * context. ExecuteInternal creates a fresh Output and fills it from one repository call, using
 * values copied from Input. CreditQueueManagement reports each run to EventCreditManagementHelper
 * under the transaction's name. SaveDocumentOwner is the exception: its concrete class does the
 * work itself, adding a company owner to a document and archiving a draft. Callers must assign
 * Input before the base class runs ExecuteInternal.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Archive;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region PersistTagListBusinessTransaction Implementation

    /** 
    * CLASS :			PersistTagListBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the PersistTagListBusinessTransaction business transaction.
    * */
    public class PersistTagListBusinessTransaction : PersistTagListBusinessTransactionGenerated
    {
        /// <summary>
        /// Passes the application, session and process context unchanged to the generated base,
        /// then calls SetEventInfo once the base constructor has returned.
        /// </summary>
        public PersistTagListBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process context, so this transaction runs
        /// in the same context as the caller's transaction. The parent's properties are read before
        /// the body runs, so a null parent throws a NullReferenceException.
        /// </summary>
        public PersistTagListBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        /// <summary>
        /// Lets the caller set the transaction name and the billing flag; these arguments go
        /// straight to the base.
        /// </summary>
        public PersistTagListBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class PersistTagListBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Holds one Tag instance, not a collection, as the data to be created.
        /// </summary>
        public Tag TagsToCreate { get; set; }
        public PersistTagListBusinessTransactionInputGenerated() { }
    }

    /// <summary>
    /// Adds no members; input for the concrete PersistTagList transaction.
    /// </summary>
    public class PersistTagListBusinessTransactionInput : PersistTagListBusinessTransactionInputGenerated
    {
        public PersistTagListBusinessTransactionInput() { }
    }

    public class PersistTagListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Flag meant to report whether the tags were written, next to the Tag placed in
        /// CreatedTags.
        /// </summary>
        public bool TagsPersisted { get; set; }
        public Tag CreatedTags { get; set; }
        public PersistTagListBusinessTransactionOuputGenerated() { }
    }

    /// <summary>
    /// Adds no members; output type for the concrete PersistTagList transaction.
    /// </summary>
    public class PersistTagListBusinessTransactionOuput : PersistTagListBusinessTransactionOuputGenerated
    {
        public PersistTagListBusinessTransactionOuput() { }
    }

    #endregion


    #region QuestionnaireDocumentsItemGetAllBusinessTransaction Implementation

    /// <summary>
    /// Read-only transaction that loads every questionnaire documents item through
    /// QuestionnaireDocumentsItemGenerated.Repository. It holds the Input and Output shared by
    /// ExecuteInternal and its callers.
    /// </summary>
    public abstract class QuestionnaireDocumentsItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name "CommonLibrary.Documents.QuestionnaireDocumentsItemGetAll" and passes
        /// false as the billing flag. Only the five-argument constructor can choose another name or
        /// make the run billable.
        /// </summary>
        public QuestionnaireDocumentsItemGetAllBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.QuestionnaireDocumentsItemGetAll",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-chosen name and billing flag, then calls SetEventInfo like the
        /// fixed-name constructor.
        /// </summary>
        public QuestionnaireDocumentsItemGetAllBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Input.GetAuditFields
        /// without a null check.
        /// </summary>
        public QuestionnaireDocumentsItemGetAllBusinessTransactionInput Input { get; set; }
        public QuestionnaireDocumentsItemGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Assigns a new Output on every run, so executing the same instance again replaces the
        /// earlier result rather than merging with it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new QuestionnaireDocumentsItemGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields value is forwarded unchanged, null included; the
            // repository decides what each value means.
            Output.QueryResult = QuestionnaireDocumentsItemGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Charges credit for the run. The event name is Name with "Event" appended, and Name
        /// itself is the action. The detail is CreditInfoDetail unless it is null, empty or only
        /// whitespace. For example, a detail of "  " falls back to UniqueId.ToString(), so the
        /// record still carries this run's identifier.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			QuestionnaireDocumentsItemGetAllBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the QuestionnaireDocumentsItemGetAllBusinessTransaction business transaction.
    * */
    public class QuestionnaireDocumentsItemGetAllBusinessTransaction : QuestionnaireDocumentsItemGetAllBusinessTransactionGenerated
    {
        public QuestionnaireDocumentsItemGetAllBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: reuses the parent's three context objects and leaves the
        /// default name and the non-billable flag from the three-argument base in place.
        /// </summary>
        public QuestionnaireDocumentsItemGetAllBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public QuestionnaireDocumentsItemGetAllBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class QuestionnaireDocumentsItemGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave the audit-field choice unset; whatever value is here is
        /// passed to the repository as is.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
        public QuestionnaireDocumentsItemGetAllBusinessTransactionInputGenerated() { }
    }

    public class QuestionnaireDocumentsItemGetAllBusinessTransactionInput : QuestionnaireDocumentsItemGetAllBusinessTransactionInputGenerated
    {
        public QuestionnaireDocumentsItemGetAllBusinessTransactionInput() { }
    }

    public class QuestionnaireDocumentsItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// Filled only by ExecuteInternal; holds whatever list the repository returns.
		 /// </summary>
		 public CustomList<QuestionnaireDocumentsItem> QueryResult { get; set; } 
		 public QuestionnaireDocumentsItemGetAllBusinessTransactionOuputGenerated() { }
    }

    public class QuestionnaireDocumentsItemGetAllBusinessTransactionOuput : QuestionnaireDocumentsItemGetAllBusinessTransactionOuputGenerated
    {
        public QuestionnaireDocumentsItemGetAllBusinessTransactionOuput() { }
    }

    #endregion


    #region QuestionnaireDocumentsItemGetByIdBusinessTransaction Implementation

    /// <summary>
    /// Read-only transaction that loads one questionnaire documents item by its numeric identifier.
    /// </summary>
    public abstract class QuestionnaireDocumentsItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.QuestionnaireDocumentsItemGetById", non-billable by
        /// default.
        /// </summary>
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.QuestionnaireDocumentsItemGetById",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public QuestionnaireDocumentsItemGetByIdBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// ExecuteInternal reads Id and GetAuditFields from this object, so it must be set
        /// beforehand.
        /// </summary>
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionInput Input { get; set; }
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Starts from a new Output and stores the repository's single item as QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new QuestionnaireDocumentsItemGetByIdBusinessTransactionOuput();
            // Passes Id and the audit-field flag in that order. An unset Id reaches the repository
            // as 0, the default for long.
            Output.QueryResult = QuestionnaireDocumentsItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Same credit reporting as the other transactions here: event name is Name plus "Event",
        /// and a blank CreditInfoDetail falls back to UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			QuestionnaireDocumentsItemGetByIdBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the QuestionnaireDocumentsItemGetByIdBusinessTransaction business transaction.
    * */
    public class QuestionnaireDocumentsItemGetByIdBusinessTransaction : QuestionnaireDocumentsItemGetByIdBusinessTransactionGenerated
    {
        public QuestionnaireDocumentsItemGetByIdBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds the child transaction from the parent's context. The parent must not be null.
        /// </summary>
        public QuestionnaireDocumentsItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public QuestionnaireDocumentsItemGetByIdBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class QuestionnaireDocumentsItemGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long with no sentinel value; if the caller never sets it, it stays 0.
        /// </summary>
        public long Id { get; set; }
        public System.Nullable<bool> GetAuditFields { get; set; }
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionInputGenerated() { }
    }

    public class QuestionnaireDocumentsItemGetByIdBusinessTransactionInput : QuestionnaireDocumentsItemGetByIdBusinessTransactionInputGenerated
    {
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionInput() { }
    }

    public class QuestionnaireDocumentsItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// One item rather than a list, unlike the GetAll output.
		 /// </summary>
		 public QuestionnaireDocumentsItem QueryResult { get; set; } 
		 public QuestionnaireDocumentsItemGetByIdBusinessTransactionOuputGenerated() { }
    }

    public class QuestionnaireDocumentsItemGetByIdBusinessTransactionOuput : QuestionnaireDocumentsItemGetByIdBusinessTransactionOuputGenerated
    {
        public QuestionnaireDocumentsItemGetByIdBusinessTransactionOuput() { }
    }

    #endregion


    #region RecheckDocumentAvailabilityBusinessTransaction Implementation

    /// <summary>
    /// Transaction that asks the document repository to recheck availability for a file identifier
    /// and a document identifier, returning a list of documents.
    /// </summary>
    public abstract class RecheckDocumentAvailabilityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.RecheckDocumentAvailability", non-billable by
        /// default.
        /// </summary>
        public RecheckDocumentAvailabilityBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.RecheckDocumentAvailability",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public RecheckDocumentAvailabilityBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        public RecheckDocumentAvailabilityBusinessTransactionInput Input { get; set; }
        public RecheckDocumentAvailabilityBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Replaces Output, then passes FileId, DocumentId and GetAuditFields, in that order, to
        /// DocumentGenerated.Repository.RecheckDocumentAvailability.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new RecheckDocumentAvailabilityBusinessTransactionOuput();
            Output.QueryResult = DocumentGenerated.Repository.RecheckDocumentAvailability(Input.FileId, Input.DocumentId, Input.GetAuditFields);
        }

        /// <summary>
        /// Credit is reported whatever list the repository returned; the detail falls back to
        /// UniqueId when CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			RecheckDocumentAvailabilityBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the RecheckDocumentAvailabilityBusinessTransaction business transaction.
    * */
    public class RecheckDocumentAvailabilityBusinessTransaction : RecheckDocumentAvailabilityBusinessTransactionGenerated
    {
        public RecheckDocumentAvailabilityBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor sharing the parent's application, session and process
        /// context.
        /// </summary>
        public RecheckDocumentAvailabilityBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public RecheckDocumentAvailabilityBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class RecheckDocumentAvailabilityBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The file is identified by a string here, while the document is identified by a long.
        /// </summary>
        public string FileId { get; set; }
        public long DocumentId { get; set; }
        public System.Nullable<bool> GetAuditFields { get; set; }
        public RecheckDocumentAvailabilityBusinessTransactionInputGenerated() { }
    }

    public class RecheckDocumentAvailabilityBusinessTransactionInput : RecheckDocumentAvailabilityBusinessTransactionInputGenerated
    {
        public RecheckDocumentAvailabilityBusinessTransactionInput() { }
    }

    public class RecheckDocumentAvailabilityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// The list of documents the recheck returns; set only by ExecuteInternal.
		 /// </summary>
		 public CustomList<Document> QueryResult { get; set; } 
		 public RecheckDocumentAvailabilityBusinessTransactionOuputGenerated() { }
    }

    public class RecheckDocumentAvailabilityBusinessTransactionOuput : RecheckDocumentAvailabilityBusinessTransactionOuputGenerated
    {
        public RecheckDocumentAvailabilityBusinessTransactionOuput() { }
    }

    #endregion


    #region SaveDocumentOwnerBusinessTransaction Implementation

    /// <summary>
    /// Holds Input, Output and credit reporting for the owner-saving transaction. ExecuteInternal
    /// is defined in the concrete subclass rather than here.
    /// </summary>
    public abstract class SaveDocumentOwnerBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.SaveDocumentOwner", passed with false for the
        /// billing flag.
        /// </summary>
        public SaveDocumentOwnerBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.SaveDocumentOwner",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public SaveDocumentOwnerBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Read by the concrete ExecuteInternal for CompanyCode, Document and DocumentDraft.
        /// </summary>
        public SaveDocumentOwnerBusinessTransactionInput Input { get; set; }
        public SaveDocumentOwnerBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Uses the same credit call as the read transactions, so saving an owner is reported like
        /// any other run.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			SaveDocumentOwnerBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the SaveDocumentOwnerBusinessTransaction business transaction.
    * */
    public class SaveDocumentOwnerBusinessTransaction : SaveDocumentOwnerBusinessTransactionGenerated
    {
        public SaveDocumentOwnerBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child constructor: the owner update runs under the parent transaction's context.
        /// </summary>
        public SaveDocumentOwnerBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public SaveDocumentOwnerBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Two independent steps. If Input.Document is set, a company owner is added and persisted.
        /// If Input.DocumentDraft has a value, that draft is loaded, marked Archived and persisted.
        /// Either step may be skipped.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SaveDocumentOwnerBusinessTransactionOuput();
            // Set to false first, so a caller reading Output after an exception sees false rather
            // than a leftover value.
            Output.Success = false;
            if (Input.Document != null)
            {
                // Builds the owner link with the type "Company" and the caller's CompanyCode as
                // its code, tied to the document through DocumentOwnersId.
                Owner owner = new Owner();
                owner.Code = Input.CompanyCode;
                owner.OwnerType = "Company";
                // Links the owner to whatever Id the document holds at this point. The document
                // object is not persisted in this method.
                owner.DocumentOwnersId = Input.Document.Id;
                Input.Document.Owners.Add(owner);
                // Persists only the new owner. Adding it to Owners above keeps the in-memory
                // document in step with what was stored.
                owner.Persist();
            }

            // The client is disposed when the block exits, including when the draft lookup or
            // persist throws.
            using (ArchiveServiceClient client = new ArchiveServiceClient())
            {
                // On a Nullable<long>, comparing with null tests HasValue, so reading Value below
                // cannot throw.
                if (Input.DocumentDraft != null)
                {
                    if (Input.DocumentDraft != null)
                    {
                        // For example, DocumentDraft = 42 loads document 42, sets its State to
                        // DocumentStateEnum.Archived and persists it.
                        Document draft = DocumentGenerated.Repository.GetById(Input.DocumentDraft.Value);
                        draft.State = DocumentStateEnum.Archived;
                        draft.Persist();
                    }
                }
            }

            // Reached only if no step threw. With Document null and DocumentDraft unset, nothing
            // is written, yet Success still ends up true.
            Output.Success = true;
        }
    }

    public class SaveDocumentOwnerBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Becomes the new owner's Code; it is used only when Document is not null.
        /// </summary>
        public string CompanyCode { get; set; }
        public Document Document { get; set; }
        /// <summary>
        /// Nullable identifier of a draft document to archive; null skips the archive step.
        /// </summary>
        public System.Nullable<long> DocumentDraft { get; set; }
        public SaveDocumentOwnerBusinessTransactionInputGenerated() { }
    }

    public class SaveDocumentOwnerBusinessTransactionInput : SaveDocumentOwnerBusinessTransactionInputGenerated
    {
        public SaveDocumentOwnerBusinessTransactionInput() { }
    }

    public class SaveDocumentOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// False until ExecuteInternal finishes without an exception.
		 /// </summary>
		 public bool Success { get; set; } 
		 public SaveDocumentOwnerBusinessTransactionOuputGenerated() { }
    }

    public class SaveDocumentOwnerBusinessTransactionOuput : SaveDocumentOwnerBusinessTransactionOuputGenerated
    {
        public SaveDocumentOwnerBusinessTransactionOuput() { }
    }

    #endregion


    #region SearchDocumentsBusinessTransaction Implementation

    /// <summary>
    /// Read-only search transaction: every search criterion travels in one
    /// SearchDocumentsQueryParameters object.
    /// </summary>
    public abstract class SearchDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.SearchDocuments", non-billable by default.
        /// </summary>
        public SearchDocumentsBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.SearchDocuments",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public SearchDocumentsBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        public SearchDocumentsBusinessTransactionInput Input { get; set; }
        public SearchDocumentsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates a new Output and stores the repository's matching documents as QueryResult. The
        /// parameters object is passed through without being checked here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SearchDocumentsBusinessTransactionOuput();
            Output.QueryResult = DocumentGenerated.Repository.SearchDocuments(Input.QueryParameters);
        }

        /// <summary>
        /// Credit is reported per search, with UniqueId used as the detail when CreditInfoDetail is
        /// blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			SearchDocumentsBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the SearchDocumentsBusinessTransaction business transaction.
    * */
    public class SearchDocumentsBusinessTransaction : SearchDocumentsBusinessTransactionGenerated
    {
        public SearchDocumentsBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a search run inside another transaction by sharing its three context objects.
        /// </summary>
        public SearchDocumentsBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public SearchDocumentsBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class SearchDocumentsBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input. ExecuteInternal passes it as is, so a null reaches the repository.
        /// </summary>
        public SearchDocumentsQueryParameters QueryParameters { get; set; }
        public SearchDocumentsBusinessTransactionInputGenerated() { }
    }

    public class SearchDocumentsBusinessTransactionInput : SearchDocumentsBusinessTransactionInputGenerated
    {
        public SearchDocumentsBusinessTransactionInput() { }
    }

    public class SearchDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// Documents matching the query; set only by ExecuteInternal.
		 /// </summary>
		 public CustomList<Document> QueryResult { get; set; } 
		 public SearchDocumentsBusinessTransactionOuputGenerated() { }
    }

    public class SearchDocumentsBusinessTransactionOuput : SearchDocumentsBusinessTransactionOuputGenerated
    {
        public SearchDocumentsBusinessTransactionOuput() { }
    }

    #endregion


    #region SetDocumentStateWithFileIdBusinessTransaction Implementation

    /// <summary>
    /// Transaction that sets a new state on documents tied to a file identifier and returns the
    /// affected documents.
    /// </summary>
    public abstract class SetDocumentStateWithFileIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.SetDocumentStateWithFileId", non-billable by
        /// default.
        /// </summary>
        public SetDocumentStateWithFileIdBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.SetDocumentStateWithFileId",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public SetDocumentStateWithFileIdBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        public SetDocumentStateWithFileIdBusinessTransactionInput Input { get; set; }
        public SetDocumentStateWithFileIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Replaces Output, then passes FileId, State, StateToAvoid and GetAuditFields, in that
        /// order, to the document repository.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SetDocumentStateWithFileIdBusinessTransactionOuput();
            Output.QueryResult = DocumentGenerated.Repository.SetDocumentStateWithFileId(Input.FileId, Input.State, Input.StateToAvoid, Input.GetAuditFields);
        }

        /// <summary>
        /// Credit reporting follows the same name-plus-"Event" and UniqueId-fallback rules as the
        /// other transactions.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			SetDocumentStateWithFileIdBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the SetDocumentStateWithFileIdBusinessTransaction business transaction.
    * */
    public class SetDocumentStateWithFileIdBusinessTransaction : SetDocumentStateWithFileIdBusinessTransactionGenerated
    {
        public SetDocumentStateWithFileIdBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child constructor sharing the parent transaction's context.
        /// </summary>
        public SetDocumentStateWithFileIdBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        public SetDocumentStateWithFileIdBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }

    public class SetDocumentStateWithFileIdBusinessTransactionInputGenerated
    {
        public string FileId { get; set; }
        /// <summary>
        /// The state to apply.
        /// </summary>
        public DocumentStateEnum State { get; set; }
        /// <summary>
        /// A second state value forwarded with State. How the repository uses it is decided there,
        /// not here.
        /// </summary>
        public DocumentStateEnum StateToAvoid { get; set; }
        /// <summary>
        /// Forwarded unchanged, null included.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
        public SetDocumentStateWithFileIdBusinessTransactionInputGenerated() { }
    }

    public class SetDocumentStateWithFileIdBusinessTransactionInput : SetDocumentStateWithFileIdBusinessTransactionInputGenerated
    {
        public SetDocumentStateWithFileIdBusinessTransactionInput() { }
    }

    public class SetDocumentStateWithFileIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		 /// <summary>
		 /// The documents the repository returns after the state change.
		 /// </summary>
		 public CustomList<Document> QueryResult { get; set; } 
		 public SetDocumentStateWithFileIdBusinessTransactionOuputGenerated() { }
    }

    public class SetDocumentStateWithFileIdBusinessTransactionOuput : SetDocumentStateWithFileIdBusinessTransactionOuputGenerated
    {
        public SetDocumentStateWithFileIdBusinessTransactionOuput() { }
    }

    #endregion


    #region SetFileStateWithFileIdBusinessTransaction Implementation

    /// <summary>
    /// Transaction that sets the state of a file, looked up by its identifier, through
    /// FileGenerated.Repository.
    /// </summary>
    public abstract class SetFileStateWithFileIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.Documents.SetFileStateWithFileId", non-billable by default.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransactionGenerated
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				"CommonLibrary.Documents.SetFileStateWithFileId",
				applicationInfo,
				sessionInfo,
				processInfo,
				false
			)
        {
            SetEventInfo();
        }

        public SetFileStateWithFileIdBusinessTransactionGenerated
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }

        public SetFileStateWithFileIdBusinessTransactionInput Input { get; set; }
        public SetFileStateWithFileIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Like the document variant, but it calls the file repository and passes no state to
        /// avoid: only FileId, State and GetAuditFields.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SetFileStateWithFileIdBusinessTransactionOuput();
            Output.QueryResult = FileGenerated.Repository.SetFileStateWithFileId(Input.FileId, Input.State, Input.GetAuditFields);
        }

        /// <summary>
        /// Same credit call as the document transactions: event name is Name plus "Event", and a
        /// blank CreditInfoDetail is replaced with UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /** 
    * CLASS :			SetFileStateWithFileIdBusinessTransaction 
    * 
    * DESCRIPTION : This is the main class of the SetFileStateWithFileIdBusinessTransaction business transaction.
    * */
    public class SetFileStateWithFileIdBusinessTransaction : SetFileStateWithFileIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Passes the context straight to the fixed-name base, so the run uses
        /// "CommonLibrary.Documents.SetFileStateWithFileId" and is not billable.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction
			(
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo
			)
			:
			base
			(
				applicationInfo,
				sessionInfo,
				processInfo
			)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child constructor: reads the parent's context before the body runs, so the parent must
        /// not be null.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction(BusinessTransaction parent)
            : base
            (
                parent.ApplicationInfo,
                parent.SessionInfo,
                parent.ProcessInfo
            )
        {
            SetEventInfo();
        }


        /// <summary>
        /// Only this constructor can rename the transaction or make it billable.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction
			(
				string btName,
				ApplicationInfo applicationInfo,
				SessionInfo sessionInfo,
				ProcessInfo processInfo,
				bool isBillable
			)
			:
			base
			(
				btName,
				applicationInfo,
				sessionInfo,
				processInfo,
				isBillable
			)
        {
            SetEventInfo();
        }
    }
    #endregion

}
