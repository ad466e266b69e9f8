/*
 * Brings the final documents of a procurement contract modification into line with those of the
 * matching sales contract modification, pairing them through name tags that carry the other side's
 * document id. Sales documents without a procurement tag are cloned into the procurement side.
 * Tagged ones are matched to an existing procurement document; when the sales document is
 * archived, that document is archived in one business transaction and its New detail is repointed
 * at it. Procurement documents whose sales counterpart is no longer in the incoming list are then
 * dropped from the list. The remaining members are one-line predicates and a delete helper for
 * Find and filter calls on fields, envelopes, items, tags and owners.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Entities.Marketplace.Tendering;
using Transaction = System.Transactions.Transaction;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.ContractsManagement.Entities;
using System.Transactions;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        #region Procurement:ReplyEachEntityAndItemManagement and set TargetMessageId to ReplyEnvelopeItem and ReplyEnvelope objects.

        #region Update Procurement Contract Modification final documents
        /// <summary>
        /// update Procurement Contract Modification final document with Sales Contract Modification final documents
        /// </summary>
        /// <param name="contractDocuments">list of Sales Contract Modification final documents</param>
        /// <param name="targetContract">Procurement Contract Modification</param>
        /// <param name="companyCode">company code</param>
        private void UpdateProcurementContractModificationContractDocuments(EntityList<Document> contractDocuments, IProcedureDocument targetContract, string companyCode)
        {
            // Collects the ids of procurement documents whose sales counterparts are archived, so
            // they are archived together after the loop instead of one call per document.
            EntityIdListDataRecord archiveIds = new EntityIdListDataRecord();
            // Any other kind of target is left untouched; every cast to
            // ProcurementContractModification below relies on this check.
            if (targetContract is ProcurementContractModification)
            {
                foreach (Document document in contractDocuments)
                {
                    // A sales document carrying this tag already has a procurement twin; the tag
                    // name holds the twin's id after the prefix, e.g.
                    // "ProcurementContractModificationDocumentId:42".
                    Tag procTag = document.Tags.Find(t => t.Name.Contains("ProcurementContractModificationDocumentId:"));
                    //update intern generated document with FinalDocument
                    if (procTag == null)
                    {
                        // The clone is marked new with parents cleared, so persisting it stores a
                        // separate record instead of overwriting or re-parenting the sales
                        // document.
                        Document clone = document.Clone(new EntityCloneConfiguration { MarkAsNew = true, CleanParents = true });
                        if (clone.Tags == null)
                            clone.Tags = new EntityList<Tag>();
                        // The back-reference tag is added only when the clone has none, so a
                        // copied document that already names a sales document keeps that link and
                        // is not tagged twice.
                        Tag salesTag = clone.Tags.Find(t => t.Name.Contains("SalesContractModificationDocumentId:"));
                        if (salesTag == null)
                        {
                            clone.Tags.Add(new Tag { Name = "SalesContractModificationDocumentId:" + document.Id.ToString() });
                        }
                        clone.Persist();
                        ((ProcurementContractModification)targetContract).FinalDocuments.Add(clone);
                    }
                    else
                    {
                        long procurementFinalDocId;
                        // Stripping the prefix leaves the id text:
                        // "ProcurementContractModificationDocumentId:42" becomes "42" and parses
                        // to 42; if the remainder is not a number, this sales document is skipped.
                        if (long.TryParse(procTag.Name.Replace("ProcurementContractModificationDocumentId:", ""), out procurementFinalDocId))
                        {
                            // Archived procurement documents are excluded, so a tag naming one is
                            // treated as having no match; SingleOrDefault requires at most one
                            // active document with that id.
                            Document existingProcurementFinalDoc = ((ProcurementContractModification)targetContract).FinalDocuments.SingleOrDefault(d => d.Id == procurementFinalDocId && d.State != DocumentStateEnum.Archived);
                            if (existingProcurementFinalDoc != null)
                            {
                                // Makes the link two-way by tagging the procurement document with
                                // the sales id, persisting it only when that tag is new.
                                Tag salesReplyTag = existingProcurementFinalDoc.Tags.Find(t => t.Name.Contains("SalesContractModificationDocumentId:"));
                                if (salesReplyTag == null)
                                {
                                    existingProcurementFinalDoc.Tags.Add(new Tag { Name = "SalesContractModificationDocumentId:" + document.Id.ToString() });
                                    existingProcurementFinalDoc.Persist();
                                }
                                // An archived sales document means its procurement twin must be
                                // archived too.
                                if (document.State == DocumentStateEnum.Archived)
                                {
                                    // Queues the twin for archiving, then looks for this
                                    // modification's New-type detail that still points at the
                                    // sales document's file and repoints it at the procurement
                                    // twin by id and file id.
                                    archiveIds.Add(existingProcurementFinalDoc.Id);
                                    // ako status sales finalnog je arhiviran => update targetFileId kod sales final
                                    ProcurementContractModificationDetail detail = ((ProcurementContractModification)targetContract).Details.SingleOrDefault(d => d.TargetContractFinalDocumentFileId == document.FileId && d.ChangeType == ProcurementContractModificationDetailChangeTypeEnum.New && d.ProcurementContractModificationDetailsId == ((ProcurementContractModification)targetContract).Id);
                                    if (detail != null)
                                    {
                                        // The detail stores the document id as text, not as a
                                        // number.
                                        detail.TargetContractFinalDocument = existingProcurementFinalDoc.Id.ToString();
                                        detail.TargetContractFinalDocumentFileId = existingProcurementFinalDoc.FileId;
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs only when at least one document was queued; the transaction acts as the
                // configured system user within the given company.
                if (archiveIds != null && archiveIds.Count > 0)
                {
                    ApplicationInfo appInfo = new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow };
                    SessionInfo sessionInfo = new SessionInfo { ResponsibleUser = CommonSettings.SystemUserCode, LoggedCompanyCode = companyCode };
                    // The using block disposes the transaction after Execute, whether or not
                    // Execute throws.
                    using (DocumentSetArchivedStateBusinessTransaction setState = new DocumentSetArchivedStateBusinessTransaction(appInfo, sessionInfo, new ProcessInfo()))
                    {
                        setState.Input = new DocumentSetArchivedStateBusinessTransactionInput { DocumentIds = archiveIds };
                        setState.Execute();
                    }
                }
                
                //update procurement contract with cancel sales contract modification final documents
                EntityList<Document> documentsForRemove = new EntityList<Document>();

                // Second pass: a procurement document tagged with a sales id that is absent from
                // contractDocuments has lost its sales counterpart and is dropped. Untagged
                // documents, and tags whose id does not parse, are kept. Clones created above
                // carry ids of incoming documents, so they survive.
                foreach (Document finalDoc in ((ProcurementContractModification)targetContract).FinalDocuments)
                {
                    if (finalDoc.Tags != null && finalDoc.Tags.Any())
                    {
                        Tag salesTag = finalDoc.Tags.Find(t => t.Name.Contains("SalesContractModificationDocumentId:"));
                        if (salesTag != null)
                        {
                            long salesContractModificationFinalDocId;
                            if (long.TryParse(salesTag.Name.Replace("SalesContractModificationDocumentId:", ""), out salesContractModificationFinalDocId))
                            {
                                // if contract modification final document doesn't exist between procurement documents
                                if (!contractDocuments.Exists(doc => doc.Id == salesContractModificationFinalDocId))
                                {
                                    documentsForRemove.Add(finalDoc);
                                }
                            }
                        }

                    }
                }
                // Removal runs in its own loop so FinalDocuments is not changed while it is being
                // enumerated above; documents are only taken out of the list, not deleted,
                // archived or persisted here.
                foreach (Document docRdm in documentsForRemove)
                {
                     ((ProcurementContractModification)targetContract).FinalDocuments.Remove(docRdm);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Each address-field predicate matches solely on the field's Name enum value, so several
        /// predicates here select the same kind of field.
        /// </summary>
        private static bool FilterContractSignerIdentityNumber(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Mail);
        private static bool FilterFaxNumber(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Phone);
        private static bool FilterJMBGNumber(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Identifier);
        /// <summary>
        /// Envelope filters compare Reference to an exact, case-sensitive string by calling Equals
        /// on it, so they expect Reference to be set.
        /// </summary>
        private static bool FilterProcurementContractEnvelope(ReplyEnvelope envelope) => envelope.Reference.Equals("ProcurementContract");
        private static bool FilterRequestEnvelopeItemRFPContract(ReplyEnvelopeItem o) => o.Type == ProcedureRequestEnvelopeContentTypeEnum.RequestForPayment;
        private static bool FilterProcurementContractModificationEnvelope(ReplyEnvelope envelope) => envelope.Reference.Equals("ProcurementContractModification");
        private static bool FilterRequestEnvelopeItemProcurementForm(ReplyEnvelopeItem envelopeItem) => envelopeItem.Type.Equals(ProcedureRequestEnvelopeContentTypeEnum.ProcedureForm);
        private static bool FilterCommunicationFieldEmailAddress(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Phone);
        private static bool FilterCommunicationFieldPersonIden(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Mail);
        private static bool FilterCompanyIdentifNumber(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Phone);
        private static bool FilterCommunicationFieldEmail(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Mail);
        private static bool FilterCommunicationFieldMol(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Code);
        private static bool FilterCommunicationFieldSignerIdentificationNumber(CommunicationAddressField fld) => (fld.Name == AddressFieldNameEnum.Identifier);
        private static bool FilterProcurementContractArchiveEnvelope(ReplyEnvelope envelope) => envelope.Reference.Equals("ProcurementContract");
        /// <summary>
        /// Exact name match, unlike the document-id tag filters below, which use Contains and so
        /// also match names that merely include the prefix.
        /// </summary>
        private static bool FilterConfidentialAttestationDocumentTag(Tag t) => t.Name == "ConfidentialAttestationDocument";
        /// <summary>
        /// Deletes the detail through the repository, not just from an in-memory list.
        /// </summary>
        private static void RemoveProcurementContractModificationDetail(ProcurementContractModificationDetail detail) => ProcurementContractModificationDetailGenerated.Repository.Delete(detail);
        /// <summary>
        /// True when the sales contract modification keeps the same unique identifier it had
        /// before.
        /// </summary>
        private static bool JoinSC(SalesContractModification x) => x.SalesContractUniqueIdentifier == x.OldSalesContractUniqueIdentifier;
        /// <summary>
        /// Owner type is compared to the literal "Company", case-sensitively.
        /// </summary>
        private static bool FilterCompanyOwner(Owner own) => own.OwnerType == "Company";
        /// <summary>
        /// Same tests as the inline lambdas in the method above; the three sales-tag filters that
        /// follow are identical to one another.
        /// </summary>
        private static bool FilterProcurementContractModificationDocumentTag(Tag t) => t.Name.Contains("ProcurementContractModificationDocumentId:");
        private static bool FilterSalesContractModificationDocumentTag(Tag t) => t.Name.Contains("SalesContractModificationDocumentId:");
        private static bool FilterSalesContractModificationReplyTag(Tag t) => t.Name.Contains("SalesContractModificationDocumentId:");
        private static bool FilterSalesContractModificationFinalDocumentTag(Tag t) => t.Name.Contains("SalesContractModificationDocumentId:");
    }
}
