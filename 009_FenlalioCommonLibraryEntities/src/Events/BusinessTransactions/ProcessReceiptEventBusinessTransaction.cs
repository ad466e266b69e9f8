/*
 * Turns the input of a receipt business transaction into a FenlalioReceipt, gets a timestamp for
 * it from the TSA client, and can save it with its attachments. ExecuteInternal first copies the
 * input fields and the current context onto the receipt. It then calls TSAClient.GenerateTSA and
 * copies the timestamp result onto the receipt, along with the destination company data. When
 * PersistReceipt is set it saves the receipt. Either way, it fills TSReference and ProcessInfo
 * from the receipt. Its finally block always runs, on success or failure, and writes a business
 * transaction log entry when TSAEvent matches one of the listed codes. UpdateReceiptAttachments is
 * the last step of saving.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using AlneDex.Community.TSA.Client;
using Fenlalio.CommonLibrary.Common;
using System.Text;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{

    /// <summary>
    /// Business transaction that turns ProcessReceiptEventBusinessTransactionInput into a
    /// ProcessReceiptEventBusinessTransactionOuput holding one timestamped receipt.
    /// </summary>
    public class ProcessReceiptEventBusinessTransaction : ProcessReceiptEventBusinessTransactionGenerated
    {
        #region Constructors
        /// <summary>
        /// Every constructor passes its arguments to the generated base class, then calls
        /// SetEventInfo. No constructor does any receipt work; that happens in ExecuteInternal.
        /// </summary>
        public ProcessReceiptEventBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that shares the parent's application, session and process
        /// info. Because ProcessInfo is shared, the values ExecuteInternal writes into it also show
        /// on the parent.
        /// </summary>
        public ProcessReceiptEventBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes an explicit transaction name and billable flag and passes them to the base class.
        /// </summary>
        public ProcessReceiptEventBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Builds the receipt in a fixed order: input fields, owners, TSA timestamp, destination
        /// data, optional save, then ProcessInfo. Any exception is recorded and rethrown. The
        /// finally block still logs, so the caller sees the exception after the log step has run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // These three locals are declared outside the try so that the finally block can read
            // the outcome and the failure message.
            bool success = false;
            string failureReason = null;
            BTLog btLog = null;
            try
            {
                #region construct the receipt operation response
                // Output and Receipt are created first, because every later step and the finally
                // block read this.Output.Receipt.
                Output = new ProcessReceiptEventBusinessTransactionOuput();
                this.Output.Receipt = new FenlalioReceipt();
               
                this.Output.Receipt.BuyerCompany = "";
                this.Output.Receipt.BuyerCompanyThatExecute = "";
                this.Output.Receipt.BuyerCountry = "";

                this.Output.Receipt.CompanyLegalNameThatExecute = this.Input.CompanyLegalNameThatExecute;
                this.Output.Receipt.CompanyThatExecuteVAT = this.Input.CompanyThatExecuteVAT;
                // The executing company comes from the login context, not from the input. The same
                // context value is passed to both TSA client calls.
                this.Output.Receipt.CompanyThatExecute = BusinessTransaction.CurrentContext.LoginCompanyCode;
                this.Output.Receipt.CreatedDate = DateTime.UtcNow;
                this.Output.Receipt.DocumentDescription = this.Input.DocumentDescription;
                this.Output.Receipt.DocumentReference = this.Input.DocumentReference;
                this.Output.Receipt.DocumentType = this.Input.DocumentType;
                this.Output.Receipt.HashData = this.Input.Hash;
                this.Output.Receipt.IsSigned = this.Input.IsSigned;
                this.Output.Receipt.Hidden = this.Input.Hidden;
                this.Output.Receipt.NumberOfAttachements = 0;
                this.Output.Receipt.ProcedureUniqueIdentifier = this.Input.ProcedureUniqueIdentifier;
                this.Output.Receipt.ProcedureReference = this.Input.ProcedureReference;
                this.Output.Receipt.PPI = this.Input.MessageSide == MessageOriginSideEnum.Buyer ? this.Input.BuyerPPI : this.Input.SupplierPPI;
                this.Output.Receipt.EnvelopeLabel = this.Input.EnvelopeLabel;
                this.Output.Receipt.BuyerCompanyThatExecuteVAT = this.Input.BuyerCompanyThatExecuteVAT;
                // MessageType and Scope are copied only when present, so a missing input leaves
                // the receipt's own value in place.
                if (this.Input.MessageType.HasValue)
                {
                    this.Output.Receipt.MessageType = this.Input.MessageType;
                }

                if (!(string.IsNullOrEmpty(this.Input.BuyerEntity)))
                {
                    this.Output.Receipt.BuyerCompany = this.Input.BuyerEntity;
                }
                if (!(string.IsNullOrEmpty(this.Input.BuyerCompanyThatExecute)))
                {
                    this.Output.Receipt.BuyerCompanyThatExecute = this.Input.BuyerCompanyThatExecute;
                }
                if (this.Input.Scope.HasValue)
                {
                    this.Output.Receipt.Scope = this.Input.Scope;
                }

                if (this.Input.ReceiptEvent.HasValue)
                {
                    this.Output.Receipt.ReceiptEvent = this.Input.ReceiptEvent.Value;
                }
                else
                {
                    this.Output.Receipt.ReceiptEvent = ReceiptEventEnum.Submission;
                }
                // Owners always get a new list. The Documents, Attachments and Recipients lists
                // below are created only when the input supplies them.
                this.Output.Receipt.ReceiptOwners = new EntityList<Owner>();
                // NumberOfAttachements counts Documents, not Attachements. For example, 3
                // documents and 5 attachments give 3. With Documents null the count stays 0 and
                // receipt.Documents is not set here.
                if (this.Input.Documents != null)
                {
                    this.Output.Receipt.Documents = new EntityList<Document>();
                    this.Output.Receipt.Documents.AddRange(this.Input.Documents);
                    this.Output.Receipt.NumberOfAttachements = this.Output.Receipt.Documents.Count;
                }

                // Attachments is created only for a non-empty input list. UpdateReceiptAttachments
                // relies on this when it checks for null.
                if (this.Input.Attachements != null && this.Input.Attachements.Count > 0)
                {
                    this.Output.Receipt.Attachments = new EntityList<FenlalioReceiptAttachment>();
                    this.Output.Receipt.Attachments.AddRange(this.Input.Attachements);
                }

                // The receipt gets exactly two owners: the input company, typed "Company", and the
                // responsible user from the context, typed "User".
                Owner receiptOwner = new Owner();
                receiptOwner.Code = this.Input.CompanyCode;
                receiptOwner.OwnerType = "Company";
                this.Output.Receipt.ReceiptOwners.Add(receiptOwner);

                receiptOwner = new Owner();
                receiptOwner.Code = BusinessTransaction.CurrentContext.ResponsibleUser;
                receiptOwner.OwnerType = "User";
                this.Output.Receipt.ReceiptOwners.Add(receiptOwner);

                this.Output.Receipt.UserThatExecute = BusinessTransaction.CurrentContext.ResponsibleUser;
                this.Output.Receipt.UserThatExecuteName = this.Input.UserNameThatExecute;
                #endregion

                // The timestamp request happens after the receipt fields are filled and before any
                // save. If it throws, nothing is persisted and the failure is logged. The
                // application name setting is turned into the TSA library's enum with
                // Enum.ToObject, so its value must match a member of that enum by underlying
                // value. The third argument is always null.
                AlneDex.Community.TSA.Client.TimestampResult tsaResult = TSAClient.GenerateTSA(this.Input.ProviderName,
                    this.Input.CompanyCode,
                    null,
                    this.Input.ProcedureUniqueIdentifier,
                    this.Input.Hash,
                    this.Input.Market,
                    this.Input.Portal,
                    this.Input.CatalogName,
                    this.Input.TSAEvent,
                    (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName),
                    BusinessTransaction.CurrentContext.LoginCompanyCode,
                    BusinessTransaction.CurrentContext.ResponsibleUser,
                    this.Input.DocumentReference,
                    this.Input.DocumentType.ToString(),
                    this.Input.BuyerPPI,
                    this.Input.SupplierPPI);

                // Provider name, generated time and token come from the TSA result, not from the
                // input. The log calls in the finally block read ProviderName from here.
                this.Output.Receipt.ProviderName = tsaResult.ProviderName;
                this.Output.Receipt.GeneratedTime = tsaResult.Timestamp.GeneratedTime;
                this.Output.Receipt.TimeStampToken = tsaResult.Timestamp.TimeStampToken;
                this.Output.Receipt.BuyerPPI = this.Input.BuyerPPI;
                this.Output.Receipt.SupplierPPI = this.Input.SupplierPPI;
                this.Output.Receipt.ReceiptSide = this.Input.MessageSide;

                if (this.Input.Recipients != null && this.Input.Recipients.Count > 0)
                {
                    this.Output.Receipt.ReceiptRecipients = new EntityList<FenlalioReceiptRecipient>();
                    this.Output.Receipt.ReceiptRecipients.AddRange(this.Input.Recipients);
                }

                this.Output.Receipt.DestinationCompanyCode = this.Input.DestinationCompanyCode;
                // Destination code and VAT come from the input. The legal name is looked up
                // through the TSA client, using the same application name and context as the
                // timestamp call.
                this.Output.Receipt.DestinationCompanyLegalName = TSAClient.GetCompanyLegalName(this.Input.DestinationCompanyCode,
                    (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName),
                    BusinessTransaction.CurrentContext.LoginCompanyCode,
                    BusinessTransaction.CurrentContext.ResponsibleUser);

                this.Output.Receipt.DestinationCompanyVAT = this.Input.DestinationCompanyVAT;
                
                // Saving is optional. Without PersistReceipt the caller still gets the filled
                // receipt in Output. When saving, the receipt is bulk-saved first and then passed
                // to UpdateReceiptAttachments, which links attachments and persists again.
                if (this.Input.PersistReceipt)
                {
                    EntityList<FenlalioReceipt> receipts = new EntityList<FenlalioReceipt>();
                    receipts.Add(this.Output.Receipt);
                    FenlalioReceiptGenerated.Repository.BulkSave(receipts, false);
                    UpdateReceiptAttachments(this.Output.Receipt);
                }
                // TSReference is taken from UniqueIdentifier whether or not the receipt was saved
                // here.
                this.TSReference = this.Output.Receipt.UniqueIdentifier;

                this.ProcessInfo.DocumentIdentifier = this.Output.Receipt.DocumentReference;
                this.ProcessInfo.DocumentType = this.Output.Receipt.DocumentType.Value.ToString();
                this.ProcessInfo.ProcessCodeBuyerSide = this.Output.Receipt.PPI;

                success = true;
            }
            catch (Exception e)
            {
                // Only the message is kept for the log. The bare throw rethrows the original
                // exception with its stack trace.
                failureReason = e.Message;
                throw;
            }
            finally
            {
                // Each known TSAEvent code chooses one log name. Only the four sales contract and
                // negotiation codes also pass a fixed description text; the others pass null. Any
                // other code leaves btLog null and writes no log entry.
                btLog = null ;
                if (this.Input.TSAEvent.CompareTo("TSAEV.1") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SubmitProcedure", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName);                        
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.2") == 0)
                {
                        btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SubmitAmendment", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.6") == 0)
                {
                        btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SubmitMessage", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.8") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.CancelProcedure", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.12") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.OpenProcedure", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.18") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.PublicationofBidders", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName);
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.23") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.Award", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.25") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SubmitPreliminaryReport", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.26") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SubmitFinalReport", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.31") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.AwardCancellation", null, this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.34") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SupplierSubmitSalesContractAcceptanceReceipt", "A user accepted the Sales Contract and the system has generated the receipt", this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.35") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.SupplierSubmitSalesContractRefusalReceipt", "A user has refused the Sales Contract and the system has generated the receipt", this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.36") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.BuyerSubmitContractFormalizationReceipt", "A user has approved the Procurement Contract and the system has generated the receipt", this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName); 
                }
                else if (this.Input.TSAEvent.CompareTo("TSAEV.37") == 0)
                {
                    btLog = CreateBTLog("CommonLibrary.Events.ProcessReceiptEvent.BuyerSubmitNegotiationRequestPublishingReceipt", "A user has published a negotiation request and the system has generated the receipt", this.Output.Receipt.UniqueIdentifier, this.Output.Receipt.ClassName, this.Output.Receipt.ProviderName);
                }

                // The event description is built as an optional message side, then the event, then
                // a detail chosen by the branches below.
                if (btLog != null)
                {
                    StringBuilder sb = new StringBuilder();
                    // A nullable enum's ToString gives its member name. For example, with
                    // MessageSide Buyer, DocumentType Message, ReceiptEvent Submission and no
                    // MessageType, the description is "Buyer Submission " with a trailing space,
                    // because a null nullable prints as an empty string.
                    if (this.Input.MessageSide != null)
                    {
                        sb.Append(this.Input.MessageSide.ToString());
                        sb.Append(" ");
                    }
                    // For message receipts the description adds MessageType, which is empty if
                    // the input gave no MessageType. When the document type is not Message, an
                    // AmendmentPublish receipt names only its event. Every other receipt names its
                    // event followed by its document type.
                    if (this.Output.Receipt.DocumentType == DocumentTypeEnum.Message)
                    {
                        sb.Append(this.Output.Receipt.ReceiptEvent.ToString());
                        sb.Append(" ");
                        sb.Append(this.Output.Receipt.MessageType.ToString());
                    }
                    else if (this.Output.Receipt.ReceiptEvent == ReceiptEventEnum.AmendmentPublish)
                    {
                        sb.Append(this.Output.Receipt.ReceiptEvent.ToString());
                    }
                    else
                    {
                        sb.Append(this.Output.Receipt.ReceiptEvent.ToString());
                        sb.Append(" ");
                        sb.Append(this.Output.Receipt.DocumentType.Value.ToString());
                    }
                    btLog.EventDescription = sb.ToString();
                    // The log records success or failure, the saved failure message, and both PPIs
                    // taken directly from the input, whatever side chose the receipt's PPI.
                    btLog.Result = (success == true ? BTResultEnum.Success : BTResultEnum.Failure);
                    btLog.FailureReason = failureReason;
                    btLog.ProcessCodeBuyerSide = this.Input.BuyerPPI;
                    btLog.ProcessCodeSupplierSide = this.Input.SupplierPPI;
                    CreateBTLogEntry(btLog);
                }
                
            }
        }

        /// <summary>
        /// Links ordinary attachments to their documents by file id, then persists the receipt. The
        /// receipt must already hold Documents when it holds ordinary attachments.
        /// </summary>
        public static void UpdateReceiptAttachments(FenlalioReceipt receipt)
        {
            // Attachments is only created when the input carried at least one attachment. When it
            // is null the loop is skipped and the receipt is only persisted.
            if (receipt.Attachments != null)
            foreach (FenlalioReceiptAttachment attachment in receipt.Attachments)
            {
                // Only Ordinary attachments are linked. Attachments of any other type keep the
                // ItemId they came with.
                if (attachment.AttachmentType == AttachmentTypeEnum.Ordinary)
                {
                    // Find returns the first document whose FileId equals the attachment's
                    // ItemUniqueIdentifier. That document's Id becomes the ItemId, so each
                    // ordinary attachment needs a matching document.
                    attachment.ItemId = receipt.Documents.Find(d => (d.FileId == attachment.ItemUniqueIdentifier)).Id;
                }
            }
            // Persist runs in every case, including when there are no attachments, so the linked
            // ItemIds are saved with the receipt.
            receipt.Persist();
        }
        #endregion

    }
}
