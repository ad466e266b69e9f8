/*
 * Loads one Document entity and places it, or null, in Output.Doc. It finds the document either
 * directly by id or through a receipt attachment that points at it.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Tag = Fenlalio.CommonLibrary.Entities.Documents.Tag;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetDocumentByIdBusinessTransaction : GetDocumentByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated base's default name and billing flag.
        /// </summary>
        public GetDocumentByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that shares the parent's application, session and process
        /// info.
        /// </summary>
        public GetDocumentByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers set the transaction name and billing flag.
        /// </summary>
        public GetDocumentByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            var clientArchive = new ClientArchive();
            this.Output = new GetDocumentByIdBusinessTransactionOuput();
            // Doc is explicitly null until a branch sets it, so supplying neither id yields a null
            // document.
            this.Output.Doc = null;

            // DocumentId takes precedence; FenlalioReceiptAttachmentId is consulted only when
            // DocumentId is null.
            if (this.Input.DocumentId != null)
            {
                this.Output.Doc = DocumentGenerated.Repository.GetById(this.Input.DocumentId.Value);
            }
            else if (this.Input.FenlalioReceiptAttachmentId != null)
            {
                // The attachment must exist and its ItemId must have a value, because ItemId.Value
                // throws InvalidOperationException when empty. That ItemId is then used as the
                // document id.
                var  fenlalioReceiptAttachment = Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachmentGenerated.Repository.GetById(this.Input.FenlalioReceiptAttachmentId.Value);
                this.Output.Doc = DocumentGenerated.Repository.GetById(fenlalioReceiptAttachment.ItemId.Value);
            }
        }
    }
    
    public class GetDocumentByIdBusinessTransactionInput : GetDocumentByIdBusinessTransactionInputGenerated
    {

    }

    public class GetDocumentByIdBusinessTransactionOuput : GetDocumentByIdBusinessTransactionOuputGenerated
    {

    }
}
