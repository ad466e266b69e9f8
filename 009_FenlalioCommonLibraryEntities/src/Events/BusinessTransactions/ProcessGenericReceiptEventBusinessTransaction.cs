/*
 * Builds a receipt from the transaction input, timestamps its hash through the TSA client,
 * optionally saves it, and records its identity on the process info. ExecuteInternal copies the
 * input fields onto a new receipt and adds a company owner and a user owner. It then requests the
 * timestamp and copies the provider, time and token only when a response comes back. When
 * PersistReceipt is set, it saves the receipt and then UpdateReceiptAttachments links document
 * attachments to document ids and saves again. It finishes by filling ProcessInfo and calling
 * EventHelper with the receipt's buyer and supplier PPI values.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlneDex.Community.TSA.Client;
using Owner = Fenlalio.CommonLibrary.Entities.Common.Owner;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
#region Main Class

/// <summary>
/// Class that defines the business transaction created to the event ProcessGenericReceiptEvent
/// </summary>
public class ProcessGenericReceiptEventBusinessTransaction : ProcessGenericReceiptEventBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor 1
        /// </summary>
        public ProcessGenericReceiptEventBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }


        /// <summary>
        /// Constructor 2
        /// </summary>
        public ProcessGenericReceiptEventBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent transaction's application, session and process info, so both
            // transactions report against the same process.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor 3
        /// </summary>
        public ProcessGenericReceiptEventBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Abstract Methods Implementation

        /// <summary>
        /// Method that must implement the logic correspondent to the business transaction.
        /// This method is to be called by Execute method, enabling BusinessTransaction sub-class
        /// to add diferent behavior and perform a diferent set of operations to those of this abstract class.
        /// </summary>
        protected override void ExecuteInternal()

        {
            // Output and its receipt are rebuilt on every execution, so a second run does not
            // reuse an earlier receipt.
            this.Output = new ProcessGenericReceiptEventBusinessTransactionOuput();
            this.Output.Receipt = new FenlalioReceipt();
            this.Output.Receipt.BuyerCompany = this.Input.BuyerCompany;
            this.Output.Receipt.BuyerCompanyThatExecute = this.Input.BuyerCompanyThatExecute;
            this.Output.Receipt.BuyerCompanyThatExecuteVAT = this.Input.BuyerCompanyThatExecuteVAT;
            this.Output.Receipt.BuyerCountry = this.Input.BuyerCountry;
            string providerName = string.Empty;
            this.Output.Receipt.CompanyLegalNameThatExecute = this.Input.CompanyLegalNameThatExecute;
            this.Output.Receipt.CompanyThatExecuteVAT = this.Input.CompanyThatExecuteVAT;
            // The executing company comes from the login context, not from the input's
            // CompanyCode.
            this.Output.Receipt.CompanyThatExecute = CurrentContext.LoginCompanyCode;
            this.Output.Receipt.CreatedDate = DateTime.UtcNow;
            this.Output.Receipt.DocumentDescription = this.Input.DocumentDescription;
            this.Output.Receipt.DocumentReference = this.Input.DocumentReference;
            // Without a value DocumentType stays at the receipt's default, and the timestamp call
            // and ProcessInfo below then receive an empty document type.
            if (this.Input.DocumentType.HasValue)
            {
                this.Output.Receipt.DocumentType = this.Input.DocumentType.Value;
            }

            this.Output.Receipt.HashData = this.Input.Hash;
            this.Output.Receipt.IsSigned = this.Input.IsSigned;
            this.Output.Receipt.Hidden = this.Input.Hidden;
            // A null count converts to 0, and a value outside the int range throws. The Documents
            // branch below replaces this value whenever a document list is given.
            this.Output.Receipt.NumberOfAttachements = Convert.ToInt32(Input.NumberOfAttachements);
            this.Output.Receipt.ProcedureUniqueIdentifier = this.Input.ProcedureUniqueIdentifier;
            this.Output.Receipt.ProcedureReference = this.Input.ProcedureReference;
            if (this.Input.Documents != null)
            {
                this.Output.Receipt.Documents = new EntityList<Entities.Documents.Document>();
                this.Output.Receipt.Documents.AddRange(this.Input.Documents);
                // The real document count wins over the declared one, so input 5 with 3 documents
                // gives 3. An empty non-null list gives 0.
                this.Output.Receipt.NumberOfAttachements = this.Output.Receipt.Documents.Count;
            }

            // Unlike Documents, an empty attachment list leaves Attachments unset.
            if (this.Input.Attachements != null && this.Input.Attachements.Count > 0)
            {
                this.Output.Receipt.Attachments = new EntityList<FenlalioReceiptAttachment>();
                this.Output.Receipt.Attachments.AddRange(this.Input.Attachements);
            }

            if (this.Input.ReceiptEvent.HasValue)
            {
                this.Output.Receipt.ReceiptEvent = this.Input.ReceiptEvent.Value;
            }

            // The receipt always gets exactly two owners, the company first and then the user,
            // both resolved from this transaction's context.
            this.Output.Receipt.ReceiptOwners = new EntityList<Owner>();
            Owner ownerParticipant = new Owner();
            ownerParticipant.Code = this.GetCompanyCode();
            ownerParticipant.OwnerType = "Company";
            this.Output.Receipt.ReceiptOwners.Add(ownerParticipant);
            ownerParticipant = new Owner();
            ownerParticipant.Code = this.GetUserCode();
            ownerParticipant.OwnerType = "User";
            this.Output.Receipt.ReceiptOwners.Add(ownerParticipant);
            this.Output.Receipt.UserThatExecute = this.GetUserCode();
            this.Output.Receipt.UserThatExecuteName = this.Input.UserNameThatExecute;
            this.Output.Receipt.Scope = this.Input.Scope;
            // providerName goes in by ref, so the TSA call can change it. The value it returns is
            // the one stored on the receipt below.
            providerName = this.Input.ProviderName;
            // CommonSettings.ApplicationName is converted to the TSA client's application enum
            // with Enum.ToObject. A missing document type is sent as an empty string.
            var receiptProviderRequestTsa = TSAClient.GetTimestamp(
                this.Output.Receipt.HashData,
                    ref providerName,
                    (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName),
                    this.GetCompanyCode(),
                    this.GetUserCode(),
                    this.Input.DocumentReference,
                    this.Input.DocumentType.HasValue ? this.Input.DocumentType.Value.ToString() : string.Empty,
                    this.GetCurrentProcessCodeBuyerSide(),
                    this.GetCurrentProcessCodeSupplierSide());

            // With no TSA response, ProviderName, GeneratedTime and TimeStampToken stay unset on
            // the receipt, and TSReference below receives that unset provider name.
            if (receiptProviderRequestTsa != null)
            {
                this.Output.Receipt.ProviderName = providerName;
                this.Output.Receipt.GeneratedTime = receiptProviderRequestTsa.GeneratedTime;
                this.Output.Receipt.TimeStampToken = receiptProviderRequestTsa.TimeStampToken;
            }

            if (this.Input.PersistReceipt)
            {
                this.Output.Receipt.Persist();
                // Attachment linking runs only after the first Persist and reads the documents' Id
                // values. It then saves the receipt a second time. When PersistReceipt is false,
                // neither save happens and no attachment is linked.
                UpdateReceiptAttachments(this.Output.Receipt);
            }

            this.TSReference = this.Output.Receipt.ProviderName;
            this.ProcessInfo.DocumentIdentifier = this.Output.Receipt.DocumentReference;
            // Empty when the input carried no document type.
            this.ProcessInfo.DocumentType = this.Output.Receipt.DocumentType.HasValue ? this.Output.Receipt.DocumentType.Value.ToString() : string.Empty;
            // The buyer-side process code is taken from the input's ProcedureReference.
            this.ProcessInfo.ProcessCodeBuyerSide = this.Output.Receipt.ProcedureReference;
            // The description embeds the receipt event's name, for example "Receipt Event: X" for
            // event value X.
            EventHelper.FillBusinessTransactionProcessInfo(
                CurrentContext,
                this.Output.Receipt.BuyerPPI,
                this.Output.Receipt.SupplierPPI,
                this.Output.Receipt,
                string.Format("Receipt Event: {0}", this.Output.Receipt.ReceiptEvent.ToString()));
        }

        /// <summary>
        /// This method updates the ItemID associated to each FenlalioReceiptAttachment
        /// </summary>
        /// <param name="receipt"></param>
        public static void UpdateReceiptAttachments(FenlalioReceipt receipt)
        {
            // Nothing is linked when the receipt has no Attachments list, which happens when the
            // input attachment list was null or empty.
            foreach (var attachment in receipt.Attachments ?? new EntityList<FenlalioReceiptAttachment>())
            {
                if (attachment.AttachmentType == AttachmentTypeEnum.Document)
                {
                    // Each attachment of type Document needs a document in receipt.Documents whose
                    // FileId equals its ItemUniqueIdentifier, and that document's Id becomes its
                    // ItemId. Attachments of other types keep their ItemId.
                    attachment.ItemId = receipt.Documents.Find(d => d.FileId == attachment.ItemUniqueIdentifier).Id;
                }
            }

            // The receipt is saved even when no attachment was changed.
            receipt.Persist();

        }

        #endregion
    }

#endregion

}
