/*
 * Saves a tag supplied in the input and hands the same tag back in Output. When no tag is given,
 * ExecuteInternal does nothing and reports failure. Otherwise it saves the tag through
 * Tag.Repository and reports success. The generated base names the transaction, holds Input and
 * Output, and reports credit usage.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CreateDocumentTagBusinessTransaction : CreateDocumentTagBusinessTransactionGenerated
    {
        public CreateDocumentTagBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CreateDocumentTagBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CreateDocumentTagBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// When Input.Tag is null, Success stays false and TagAdded stays null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CreateDocumentTagBusinessTransactionOuput();
            Output.Success = false;

            if(Input.Tag != null)
            {
                Tag.Repository.Save(Input.Tag);
                // Output refers to the same instance that was passed to Save, not a copy.
                Output.TagAdded = Input.Tag;
                Output.Success = true;
            }
        }
    }

    public class CreateDocumentTagBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null means nothing is saved and the transaction reports failure.
        /// </summary>
        public Tag Tag { get; set; }
    }

    public class CreateDocumentTagBusinessTransactionInput : CreateDocumentTagBusinessTransactionInputGenerated
    {
    }

    public class CreateDocumentTagBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }

        public Tag TagAdded { get; set; }
    }

    public class CreateDocumentTagBusinessTransactionOuput : CreateDocumentTagBusinessTransactionOuputGenerated
    {
    }

    public abstract class CreateDocumentTagBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public CreateDocumentTagBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.CreateDocumentTag", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CreateDocumentTagBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CreateDocumentTagBusinessTransactionInput Input { get; set; }

        public CreateDocumentTagBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to UniqueId when CreditInfoDetail is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
