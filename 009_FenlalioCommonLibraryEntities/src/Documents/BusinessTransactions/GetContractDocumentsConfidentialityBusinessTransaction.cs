/*
 * Builds, for one procurement contract reference and company code, a list of documents with a
 * confidentiality flag and the tags behind it, by calling a tendering service three times through
 * one client. Contract documents come first, then attestation documents, then contract execution
 * documents, all added to the same Output lists. For contract and execution documents the service
 * returns one row per document and tag, so rows are grouped by DocumentId and confidentiality is
 * derived from tag names. Attestation rows carry the flag directly.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetContractDocumentsConfidentialityBusinessTransaction : GetContractDocumentsConfidentialityBusinessTransactionGenerated
    {
        /// <summary>
        /// Each constructor passes its context to the base class and then calls SetEventInfo, so
        /// all three ways of creating the transaction end with the same setup.
        /// </summary>
        public GetContractDocumentsConfidentialityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Reuses the application, session and process info of an enclosing transaction, so this
        /// one runs in the same context.
        /// </summary>
        public GetContractDocumentsConfidentialityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public GetContractDocumentsConfidentialityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            // Output and both lists are created fresh on every run, so nothing from an earlier
            // execution carries over and the lists are non-null even when every service call
            // returns nothing.
            Output = new GetContractDocumentsConfidentialityBusinessTransactionOuput();
            Output.ContractDocuments = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract>();
            Output.ListTags = new CustomList<Tag>();
            // One client serves all three calls and is disposed when the using block ends, also
            // when a call throws.
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                // Each request is built from BusinessTransaction.CurrentContext and carries the
                // same reference and company code from Input.
                AlneDex.Services.Community.Contracts.Tendering.GetContractDocumentsByProcurementContractReferenceRequestMessage message = new AlneDex.Services.Community.Contracts.Tendering.GetContractDocumentsByProcurementContractReferenceRequestMessage(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext);
                message.ProcurementContractReference = this.Input.ProcurementContractReference;
                message.CompanyCode = this.Input.CompanyCode;

                AlneDex.Services.Community.Contracts.Tendering.GetContractDocumentsByProcurementContractReferenceResponseMessage response = client.GetContractDocumentsByProcurementContractReference(message);

                // A null response, a null result or an empty item list skips this source without
                // error, and the later calls still run.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    foreach (var item in response.QueryResult.Items)
                    {
                        // Rows repeat once per tag, so only the first row for a DocumentId creates
                        // a document. Later rows with that Id are skipped here because the tags
                        // list below has already read them.
                        if (!this.Output.ContractDocuments.Exists(doc => doc.Id == item.DocumentId))
                        {
                            var document = new CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract();
                            document.Description = item.Description;
                            document.Id = item.DocumentId;
                            document.IsConfidential = false;
                            // Gathers every row for this document from the whole response, not
                            // only the rows after the current item.
                            var tags = response.QueryResult.Items.Where(x => x.DocumentId == item.DocumentId).ToList();
                            // Confidentiality starts false, becomes true when a
                            // RequiresConfidentiality tag exists, and an AcceptedConfidentiality
                            // tag then overrides both. Example: RequiresConfidentiality plus
                            // AcceptedConfidentiality:False gives false, RequiresConfidentiality
                            // alone gives true, and no tags give false.
                            if (tags.Exists(t => t.TagName == "RequiresConfidentiality"))
                            {
                                document.IsConfidential = true;
                            }
                            if (tags.Exists(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")))
                            {
                                // Only the first matching tag is read. The text after the prefix
                                // goes to bool.Parse, which accepts True or False ignoring case
                                // and surrounding whitespace and throws FormatException for
                                // anything else, which propagates out of ExecuteInternal.
                                document.IsConfidential = bool.Parse(tags.Find(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")).TagName.Replace("AcceptedConfidentiality:", ""));
                            }
                            // When at least one row has a tag name, every row of the document is
                            // copied to ListTags, including rows whose TagName is null. A document
                            // with no named tags adds none.
                            if (tags.Exists(x => x.TagName != null))
                            {
                                foreach (var tag1 in tags)
                                {
                                    var tag = new Tag();
                                    tag.Id = tag1.TagId;
                                    tag.DocumentTagsId = tag1.TagDocId;
                                    tag.Name = tag1.TagName;
                                    this.Output.ListTags.Add(tag);
                                }
                            }
                            // The document is added after its tags, so the Exists check above
                            // finds it for later rows with the same Id.
                            this.Output.ContractDocuments.Add(document);
                        }
                    }
                }

                // Attestation documents are requested second, after contract documents, so the Id
                // check in the execution loop also sees them.
                AlneDex.Services.Community.Contracts.Tendering.GetAttestationDocumentsByProcurementContractReferenceRequestMessage attestationDocsRequestMessage = new AlneDex.Services.Community.Contracts.Tendering.GetAttestationDocumentsByProcurementContractReferenceRequestMessage(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext);
                attestationDocsRequestMessage.ProcurementContractReference = this.Input.ProcurementContractReference;
                attestationDocsRequestMessage.CompanyCode = this.Input.CompanyCode;

                AlneDex.Services.Community.Contracts.Tendering.GetAttestationDocumentsByProcurementContractReferenceResponseMessage attestationDocsResponse = client.GetAttestationDocumentsByProcurementContractReference(attestationDocsRequestMessage);
                if (attestationDocsResponse != null && attestationDocsResponse.QueryResult != null && attestationDocsResponse.QueryResult.Items != null && attestationDocsResponse.QueryResult.Items.Count > 0)
                {
                    // Attestation rows are added one for one, with no Id check and no tags, and
                    // take IsConfidential straight from the service, so a repeated DocumentId
                    // gives repeated entries.
                    foreach (var item in attestationDocsResponse.QueryResult.Items)
                    {
                        var document = new CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract();
                        document.Description = item.Description;
                        document.Id = item.DocumentId;
                        document.IsConfidential = item.IsConfidential;
                        this.Output.ContractDocuments.Add(document);
                    }
                }

                AlneDex.Services.Community.Contracts.Tendering.GetContractExecutionDocumentsByProcurementContractReferenceRequestMessage executionDocsRequestMessage = new AlneDex.Services.Community.Contracts.Tendering.GetContractExecutionDocumentsByProcurementContractReferenceRequestMessage(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext);
                executionDocsRequestMessage.ProcurementContractReference = this.Input.ProcurementContractReference;
                executionDocsRequestMessage.CompanyCode = this.Input.CompanyCode;

                AlneDex.Services.Community.Contracts.Tendering.GetContractExecutionDocumentsByProcurementContractReferenceResponseMessage executionDocsResponse = client.GetContractExecutionDocumentsByProcurementContractReference(executionDocsRequestMessage);
                if (executionDocsResponse != null && executionDocsResponse.QueryResult != null && executionDocsResponse.QueryResult.Items != null && executionDocsResponse.QueryResult.Items.Count > 0)
                {
                    foreach (var item in executionDocsResponse.QueryResult.Items)
                    {
                        // The Id check covers everything already in ContractDocuments. An
                        // execution document whose Id was already returned as a contract or
                        // attestation document is dropped, along with its tags.
                        if (!this.Output.ContractDocuments.Exists(doc => doc.Id == item.DocumentId))
                        {
                            var document = new CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract();
                            document.Description = item.Description;
                            document.Id = item.DocumentId;
                            document.IsConfidential = false;
                            var tags = executionDocsResponse.QueryResult.Items.Where(x => x.DocumentId == item.DocumentId).ToList();
                            if (tags.Exists(t => t.TagName == "RequiresConfidentiality"))
                            {
                                document.IsConfidential = true;
                            }
                            if (tags.Exists(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")))
                            {
                                document.IsConfidential = bool.Parse(tags.Find(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")).TagName.Replace("AcceptedConfidentiality:", ""));
                            }
                            if (tags.Exists(x => x.TagName != null))
                            {
                                foreach (var tag1 in tags)
                                {
                                    var tag = new Tag();
                                    tag.Id = tag1.TagId;
                                    tag.DocumentTagsId = tag1.TagDocId;
                                    tag.Name = tag1.TagName;
                                    this.Output.ListTags.Add(tag);
                                }
                            }
                            this.Output.ContractDocuments.Add(document);
                        }
                    }
                }
            }
        }
    }
}
