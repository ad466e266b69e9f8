/*
 * Takes one inbox item and applies its content to the supplier-side and buyer-side contract
 * records, choosing the handling from the item's ContentClassName. A serialized procurement
 * contract either cancels the matching sales contract or creates one. A reply envelope or a signed
 * document is attached to a procurement contract or modification. Two XML state-change messages
 * run a business transaction and return their own report, and raw action messages move a document
 * through a workflow step before it is saved or committed. Every branch reads its target
 * identifiers from the fields of the first recipient address, and an unknown content class raises
 * an exception.
 */
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using System;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using AlneDex.Entities.Marketplace.Tendering.BusinessTransactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ContractsManagement.Entities.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions;
using System.Transactions;
using System.Text;
using System.IO;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Entities.ProcedureProfile.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Helpers;
using ActionTypeName = AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        #region Methods
        /// <summary>
        /// Compares item.ContentClassName against full type names or fixed strings and takes the
        /// first branch that matches. The branches that read address fields call First() on
        /// targetRecipients, so an empty sequence throws InvalidOperationException. A missing field
        /// leaves a null, and reading its Value then throws. Except for the two state-change
        /// branches, every path that does not throw ends at the shared success report at the
        /// bottom.
        /// </summary>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // This value, which is CommonSettings.SystemUserCode, becomes ResponsibleUser in every
            // SessionInfo built in this method. Only the two state-change branches use
            // CommonSettings.SystemUserCode directly instead.
            string applicationDateTime = CommonSettings.SystemUserCode;
            // Only the two state-change branches pass this list to the report helpers, and both
            // return early. The final return uses the overload without the list.
            List<ProcessReport> processReportList = new List<ProcessReport>();
            // Handles a serialized ProcurementContract. If a sales contract already exists and the
            // procurement contract is canceled, the sales contract is canceled. In every other
            // case a new sales contract is built from the procurement contract.
            if (item.ContentClassName == (typeof(ProcurementContract).FullName))
            {
                // These four lists start as null and are filled through ref parameters by the
                // deserializer on the contract payload.
                EntityList<ContractInvoice> invoices = null;
                EntityList<ContractExecutionPlan> executionPlans = null;
                EntityList<SupplierWarranties> warranties = null;
                EntityList<ProcurementContractModification> modifications = null;
                // The payload is split on "||||" and empty pieces are dropped. For "A||||" the
                // result is ["A"], and for "A||||B" it is ["A","B"]. The first piece is the
                // contract and an optional second piece is a modification. If ContentData is
                // empty, the array is empty and reading index 0 throws IndexOutOfRangeException.
                string[] dataToSerialize = item.ContentData.Split(new string[] { "||||" }, StringSplitOptions.RemoveEmptyEntries);
                // Returns the contract and fills invoices, execution plans, warranties and
                // modifications through the ref lists. These lists go unchanged into the creation
                // transaction input below, except for the filtered modifications.
                ProcurementContract procurementContract = AlneDex.ContractsManagement.Entities.Helpers.ProcurementContractHelper.DeserializeProcurementContract(dataToSerialize[0], ref invoices, ref executionPlans, ref warranties, ref modifications);
                // The filtered result replaces the modifications list. Only what survives the
                // filter reaches the creation transaction.
                modifications = RemoveCessionModificationSent(modifications);
                // Runs before the sales contract lookup, so the lookup below sees whatever this
                // call leaves in place.
                DeletePastSalesContracts(procurementContract);
                // This branch takes the Code field as the supplier-side key. If it is missing,
                // procContractField is null and reading Value on the next statement throws
                // NullReferenceException.
                CommunicationAddressField procContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Code));

                // Finds the sales contract that belongs to this procurement contract identifier
                // for the given code. A null result sends control to the creation path.
                SalesContract salesContract = SalesContractGenerated.Repository.GetSalesContractForProcurementContract(procurementContract.UniqueIdentifier, procContractField.Value);
                // Both conditions must hold. If there is no sales contract, or the contract exists
                // but is not canceled, execution goes to the else branch. That branch creates a
                // sales contract even when one is already present.
                if (salesContract != null && procurementContract.BaseState == ProcurementContractStateEnum.Canceled)
                {
                    // BaseState and the string State are set together, so State always holds the
                    // enum name of the new BaseState.
                    salesContract.BaseState = SalesContractStateEnum.Canceled;
                    salesContract.State = salesContract.BaseState.ToString();
                    // The cancellation reasons, date and user are copied from the buyer-side
                    // contract, so both sides show the same cancellation data.
                    salesContract.CancelationReasons = procurementContract.CancelationReasons;
                    salesContract.CancelationBuyerDate = procurementContract.CancelationDate;
                    salesContract.CancelationBuyerUserCode = procurementContract.CancelationUserCode;
                    salesContract.Persist();
                }
                else
                {
                    //Criação do dossier de oportunidade
                    CreateOpportunityDossier(item, applicationDateTime, procurementContract);

                    // The transaction object is disposed by the using block once Execute returns.
                    // Its session carries the item's company code, so the sales contract is
                    // created under that company.
                    using (CreateSalesContractFromProcurementContractBusinessTransaction salesContractBT = new CreateSalesContractFromProcurementContractBusinessTransaction(new ApplicationInfo()
                    {
                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    },
                    new SessionInfo
                    {
                        ResponsibleUser = applicationDateTime,
                        LoggedCompanyCode = item.CompanyCode
                    },
                    new ProcessInfo()))
                    {
                        // Input must be assigned before Execute. It carries the contract together
                        // with the four lists filled by the deserializer.
                        salesContractBT.Input = new AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions.CreateSalesContractFromProcurementContractBusinessTransactionInput()
                        {
                            ProcurementContract = procurementContract,
                            Invoices = invoices,
                            ExecutionPlansByPercentage = executionPlans,
                            Warranties = warranties,
                            Modifications = modifications
                        };
                        salesContractBT.Execute();
                    }
                    // A second payload piece holds a modification. It is applied only after the
                    // sales contract exists: first the sales contract is updated, then the sales
                    // contract modification is created or updated. The true flag marks this call
                    // as coming from the contract payload. The standalone modification branches
                    // pass false.
                    if (dataToSerialize.Length > 1)
                    {
                        UpdateSalesContractFromProcurementContractModification(item, applicationDateTime, dataToSerialize[1], true);
                        CreateOrUpdateSalesContractModification(item, applicationDateTime, dataToSerialize[1], true, procContractField.Value);
                    }
                }

            }
            else if (item.ContentClassName == (typeof(ReplyEnvelope).FullName))
            {
                // A reply envelope targets either a contract or a contract modification. Both
                // fields are read here, and if both are present the Contract field wins because it
                // is tested first.
                CommunicationAddressField procContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Contract));
                CommunicationAddressField procContractModificationField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.ContractModification));
                // The envelope arrives as XML in ContentData. Later steps index Items[0], so the
                // envelope must contain at least one item.
                ReplyEnvelope contractReplyEnvelope = BaseEntityDeserializer.DeserializeFromXml<ReplyEnvelope>(item.ContentData);
                ProcurementContract procurementContract = null;
                ReplyEnvelope procurementContractReplyEnvelope = null;
                ReplyEnvelopeItem fromCreateSalesContractEnvelope = null;
                // Starts as an empty list rather than null, so it has a usable value even when no
                // additional-content item exists.
                EntityList<ReplyEnvelopeItemDoc> fromCreateSalesContractDocuments = new EntityList<ReplyEnvelopeItemDoc>();

                ProcurementContractModification procurementContractModification = null;
                ReplyEnvelope procurementContractModificationReplyEnvelope = null;
                ReplyEnvelopeItem fromCreateProcurementContractModificationEnvelope = null;

                if (procContractField != null)
                {
                    // If no contract has this identifier, the lookup is assumed to return null,
                    // and dereferencing ContractRequestEnvelopes on the next line throws.
                    procurementContract = ProcurementContractGenerated.Repository.GetProcurementContractByUniqueIdentifier(procContractField.Value);
                    // This is the envelope previously stored under the ProcurementContract
                    // reference. It is deleted inside the transaction below so the incoming
                    // envelope can take its place.
                    procurementContractReplyEnvelope = procurementContract.ContractRequestEnvelopes.FirstOrDefault(envelope => envelope.Reference.Equals(AssociatedEnvelopeReference.ProcurementContract.ToString()));

                    // The first item is relabelled as the initial content holding the contract
                    // documents, whatever type it arrived with.
                    contractReplyEnvelope.Items[0].Type = ProcedureRequestEnvelopeContentTypeEnum.Initial;
                    contractReplyEnvelope.Items[0].Label = ContractsManagementSentences.TenderingMessages.ProcurementContractDocuments;

                    //Copy associated documents
                    fromCreateSalesContractEnvelope = contractReplyEnvelope.Items.FirstOrDefault(o => o.Type == ProcedureRequestEnvelopeContentTypeEnum.AdditionalContent);
                    // The documents of the additional-content item are copied below into the
                    // contract's execution documents. The item itself is then removed from the
                    // envelope.
                    if(fromCreateSalesContractEnvelope != null)
                        fromCreateSalesContractDocuments = fromCreateSalesContractEnvelope.Documents;
                }
                else if (procContractModificationField != null)
                {
                    // SingleOrDefault throws InvalidOperationException if the modification has
                    // more than one envelope with this reference, or more than one Initial item.
                    procurementContractModification = ProcurementContractModificationGenerated.Repository.GetByUniqueIdentifier(procContractModificationField.Value);
                    procurementContractModificationReplyEnvelope = procurementContractModification.ContractRequestEnvelopes.SingleOrDefault(envelope => envelope.Reference.Equals(AssociatedEnvelopeReference.ProcurementContractModification.ToString()));
                    fromCreateProcurementContractModificationEnvelope = procurementContractModificationReplyEnvelope.Items.SingleOrDefault(envelopeItem => envelopeItem.Type.Equals(ProcedureRequestEnvelopeContentTypeEnum.Initial));
                    // The Initial item's documents are cleared here, before the transaction scope
                    // opens. They are refilled with clones of the incoming documents inside the
                    // scope.
                    fromCreateProcurementContractModificationEnvelope.Documents.Clear();
                }

                // Work done inside this scope commits only when Complete is reached. An exception
                // before that point rolls back the enlisted persistence. If neither address field
                // was present, the scope completes with nothing done.
                using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    if (procurementContract != null)
                    {
                        // The incoming envelope is detached from any sales contract and given the
                        // ProcurementContract reference. The approval branch further down finds it
                        // through that reference.
                        contractReplyEnvelope.SalesContractContractReplyEnvelopes = null;
                        contractReplyEnvelope.Reference = AssociatedEnvelopeReference.ProcurementContract.ToString();
                        // The supplier's document delivery date from the envelope is stored on the
                        // contract.
                        procurementContract.SupplierDocumentsDeliveryDate = contractReplyEnvelope.SupplierDocumentsDeliveryDate;

                        if (fromCreateSalesContractEnvelope != null)
                        {
                            // Each additional document is deep-cloned into a new Document and the
                            // contract is added as an owner, keeping any owners that were already
                            // there. The clone is persisted and then listed in the contract's
                            // execution documents.
                            foreach (ReplyEnvelopeItemDoc doc in fromCreateSalesContractDocuments)
                            {
                                Document isolatedDoc = null;
                                isolatedDoc = doc.OriginalDocument.Clone(true);
                                if (isolatedDoc.Owners == null)
                                {
                                    isolatedDoc.Owners = new EntityList<Owner>();
                                }
                                isolatedDoc.Owners.Add(new Owner() { Code = procurementContract.UniqueIdentifier, OwnerType = nameof(ProcurementContract) });
                                isolatedDoc.Persist();
                                procurementContract.ExecutionDocuments.Add(isolatedDoc);
                            }

                            // The additional-content item is removed so it is not stored as part
                            // of the envelope. Its documents now live only as execution documents.
                            contractReplyEnvelope.Items.Remove(fromCreateSalesContractEnvelope);
                        }

                        if (procurementContractReplyEnvelope != null)
                        {
                            // Deleting the old envelope before the new one is added means that,
                            // after this run, the envelope under the ProcurementContract reference
                            // is the incoming one.
                            procurementContractReplyEnvelope.Delete();
                        }

                        // The contract is persisted before its Id is copied onto the envelope's
                        // foreign key below.
                        procurementContract.Persist();

                        //Add ReplyEnvelopeItem ao ProcurementContract
                        procurementContract.ContractRequestEnvelopes.Add(contractReplyEnvelope);
                        contractReplyEnvelope.ProcurementContractContractRequestEnvelopesId = procurementContract.Id;

                        //Envelope Fornecedor
                        foreach (ReplyEnvelopeItemDoc _doc in contractReplyEnvelope.Items[0].Documents)
                        {
                            Document replacementDoc = null;
                            _doc.PlaceReferenceId = null;
                            if (_doc.OriginalDocumentAux != null && _doc.OriginalDocumentAux.FileId != null)
                            {
                                replacementDoc = _doc.OriginalDocumentAux.Clone(true);
                                replacementDoc.Owners = new EntityList<Owner>();
                                replacementDoc.Owners.Add(new Owner() { Code = procurementContract.UniqueIdentifier, OwnerType = nameof(ProcurementContract) });
                                replacementDoc.Persist();
                                _doc.OriginalDocument = replacementDoc;
                            }
                        }
                        // Persisting the envelope saves the relabelled item, the foreign key and
                        // the swapped document links in one call.
                        contractReplyEnvelope.Persist();
                    }
                    else if (procurementContractModification != null)
                    {
                        // Each incoming document is cloned as a new row under the modification's
                        // Initial item. When a file-backed auxiliary document exists, it is cloned
                        // and its owner is set to the parent procurement contract identifier with
                        // owner type ProcurementContract, not to the modification.
                        ReplyEnvelopeItemDoc clonedDoc = null;
                        foreach (ReplyEnvelopeItemDoc doc in contractReplyEnvelope.Items[0].Documents)
                        {
                            clonedDoc = doc.Clone(true);
                            clonedDoc.ReplyEnvelopeItemDocuments = fromCreateProcurementContractModificationEnvelope;
                            Document isolatedDoc = null;
                            clonedDoc.PlaceReferenceId = null;
                            if (clonedDoc.OriginalDocumentAux != null && clonedDoc.OriginalDocumentAux.FileId != null)
                            {
                                isolatedDoc = clonedDoc.OriginalDocumentAux.Clone(true);
                                isolatedDoc.Owners = new EntityList<Owner>();
                                isolatedDoc.Owners.Add(new Owner() { Code = procurementContractModification.ProcurementContractUniqueIdentifier, OwnerType = nameof(ProcurementContract) });
                                isolatedDoc.Persist();
                                clonedDoc.OriginalDocument = isolatedDoc;
                            }
                            fromCreateProcurementContractModificationEnvelope.Documents.Add(clonedDoc);
                        }
                        // Persisting the modification's envelope stores the Initial item with the
                        // documents cleared earlier and the clones added in the loop.
                        procurementContractModificationReplyEnvelope.Persist();
                    }
                    // Without this call the scope rolls back the persisted changes when it is
                    // disposed.
                    t.Complete();
                }
            }
            else if (item.ContentClassName == (typeof(Document).FullName))
            {
                // The XML payload is read as a Document. The procurement contract is found through
                // the Contract address field, and a missing field throws NullReferenceException
                // when Value is read.
                Document replyDocument = BaseEntityDeserializer.DeserializeFromXml<Document>(item.ContentData);
                CommunicationAddressField procContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Contract));
                ProcurementContract procurementContract = ProcurementContractGenerated.Repository.GetProcurementContractByUniqueIdentifier(procContractField.Value);

                // Does nothing unless the document and contract both exist and the document
                // carries at least one signature. An unsigned document still ends in the success
                // report.
                if (replyDocument != null && procurementContract != null && replyDocument.Signatures != null && replyDocument.Signatures.Count > 0)
                {
                    // The supplier's signatures are cloned as new rows, so persisting the contract
                    // does not move or overwrite the reply document's own signature records.
                    EntityList<Signature> propertiesToSign = new EntityList<Signature>();
                    foreach (Signature signature in replyDocument.Signatures)
                    {
                        // The clone configuration marks each copy as new and removes its parent
                        // links, so the copy can be attached to the contract.
                        propertiesToSign.Add(signature.Clone(new EntityCloneConfiguration { MarkAsNew = true, CleanParents = true }));
                    }

                    //Associa as assinaturas do fornecedor
                    procurementContract.Persist();
                    if (propertiesToSign != null && propertiesToSign.Count > 0)
                    {
                        procurementContract.SupplierSignatures.AddRange(propertiesToSign);
                        procurementContract.Persist();
                    }
                }
            }
            else if (item.ContentClassName == (typeof(ProcurementContractModification).FullName))
            {
                // The whole ContentData is the modification payload here. Unlike the procurement
                // contract branch, no "||||" split is applied, and the false flag marks a
                // standalone message.
                UpdateSalesContractFromProcurementContractModification(item, applicationDateTime, item.ContentData, false);
            }
            else if (item.ContentClassName == (typeof(SalesContractModification).FullName))
            {
                // Uses the Code address field as the supplier-side key, the same field the
                // procurement contract branch uses for its sales contract lookup.
                CommunicationAddressField procContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Code));
                CreateOrUpdateSalesContractModification(item, applicationDateTime, item.ContentData, false, procContractField.Value);
            }
            else if (item.ContentClassName.Equals("ChangeStateOnSalesContractFromBuyerSide"))
            {
                // The message is an XML document with a DataFields root. Each of the eight child
                // elements must exist, otherwise the indexer returns null and reading InnerXml
                // throws. These reads happen before the try block, so such a failure propagates
                // instead of producing an error report.
                XmlDocument document = new XmlDocument();
                document.LoadXml(item.ContentData);
                // InnerXml returns the raw markup, so a value containing an ampersand stays as
                // "&amp;" here. contractDocuments keeps its nested document elements as markup for
                // the reader below.
                string companyCode = document["DataFields"]["companycode"].InnerXml;
                string changeToState = document["DataFields"]["salesState"].InnerXml;
                string ppiUniqueIdentifier = document["DataFields"]["relatedPPI"].InnerXml;
                string modificationUniqueIdentifier = document["DataFields"]["modificationUniqueIdentifier"].InnerXml;
                string rejectionLogReason = document["DataFields"]["rejectionLogReason"].InnerXml;
                string rejectionLogCreationDate = document["DataFields"]["rejectionLogCreationDate"].InnerXml;
                string rejectionLogUserCode = document["DataFields"]["rejectionLogUserCode"].InnerXml;
                string contractDocuments = document["DataFields"]["contractDocuments"].InnerXml;

                // The ProcessInfo uses the related procedure profile instance identifier as
                // process code, buyer-side process code and document identifier, with
                // ProcedureProfileInstance as the document type. The session uses the system user
                // and system company.
                using (AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateAccordingToBuyerActionBusinessTransaction changeSalesContractStateBusinessTransaction = new AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateAccordingToBuyerActionBusinessTransaction(
                    new ApplicationInfo()
                    {
                        ClientApplicationName = ApplicationNamesEnum.BackOffice,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new SessionInfo()
                    {
                        ResponsibleUser = CommonSettings.SystemUserCode,
                        LoggedCompanyCode = CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        ProcessCode = ppiUniqueIdentifier,
                        ProcessCodeBuyerSide = ppiUniqueIdentifier,
                        DocumentIdentifier = ppiUniqueIdentifier,
                        DocumentType = typeof(AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance).FullName
                    }))
                {
                    // Any exception from building the input or running the transaction is turned
                    // into an error report and returned, rather than being thrown to the caller.
                    try
                    {
                        ModificationRejectionLog rejectionLog = new ModificationRejectionLog();
                        rejectionLog.UserCode = rejectionLogUserCode;
                        // Convert.ToDateTime parses with the current culture. An empty
                        // rejectionLogCreationDate element gives "" and throws FormatException,
                        // which the catch below turns into an error report.
                        rejectionLog.CreationDate = Convert.ToDateTime(rejectionLogCreationDate);
                        rejectionLog.Reason = rejectionLogReason;
                        // The rejection type is always ModificationsNotAccepted on this path,
                        // whatever state change was requested.
                        rejectionLog.Type = ModificationRejectionTypeEnum.ModificationsNotAccepted;

                        CustomList<Document> contractDocumentsCL = new CustomList<Document>();
                        // With no contractDocuments content, an empty list is passed to the
                        // transaction.
                        if (!string.IsNullOrEmpty(contractDocuments))
                        {
                            // Fragment conformance lets the reader accept several top-level
                            // document elements with no single root. Whitespace and comments are
                            // skipped, so only elements and text are visited.
                            XmlReaderSettings xmlSettings = new XmlReaderSettings()
                            {
                                ConformanceLevel = ConformanceLevel.Fragment,
                                IgnoreWhitespace = true,
                                IgnoreComments = true
                            };

                            // The markup is turned back into UTF-8 bytes and read as a stream,
                            // which is the form XmlReader.Create accepts here.
                            using (XmlReader xmlReader = XmlReader.Create(new MemoryStream(Encoding.UTF8.GetBytes(contractDocuments)), xmlSettings))
                            {
                                while (xmlReader.Read())
                                {
                                    // Only start elements whose name equals the full type name of
                                    // Document are deserialized. Any other element is stepped
                                    // over.
                                    if (xmlReader.Name.Equals(typeof(Document).FullName) && xmlReader.NodeType == XmlNodeType.Element)
                                    {
                                        Document itemDocument = DeserializeObject<Document>(xmlReader);
                                        contractDocumentsCL.Add(itemDocument);
                                    }
                                }
                            }
                        }

                        // Carries the parsed state, company code, modification identifier,
                        // rejection log and documents into the transaction.
                        changeSalesContractStateBusinessTransaction.Input = new AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateAccordingToBuyerActionBusinessTransactionInput()
                        {
                            ModificationUniqueIdentifier = modificationUniqueIdentifier,
                            ChangeToState = changeToState,
                            CompanyCode = companyCode,
                            RejectionLog = rejectionLog,
                            ContractDocuments = contractDocumentsCL
                        };

                        changeSalesContractStateBusinessTransaction.Execute();

                        // Returns here with a report built on processReportList, so the shared
                        // success return at the end of the method is not reached.
                        if (changeSalesContractStateBusinessTransaction.Output.Success)
                        {
                            return this.AddSuccessToProcessReportList(processReportList, targetRecipients);
                        }
                        else
                        {
                            return this.AddErrorsToProcessReportList(processReportList, targetRecipients, changeSalesContractStateBusinessTransaction.Output.Success.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception object goes into the error report that is returned to the
                        // caller.
                        return this.AddErrorsToProcessReportList(processReportList, targetRecipients, ex);
                    }
                }                
            }
            else if (item.ContentClassName.Equals("ChangeSalesContractStateToInExecution"))
            {
                // The contract fields to change are read from the XML payload into this object.
                var dataToBeModifiedOnTheContract = new DataToBeModifiedOnTheContract();

                dataToBeModifiedOnTheContract.DeserializeFromXml(item.ContentData);

                // The date is formatted and parsed back with the same pattern, which drops
                // anything below whole seconds: 10:15:30.750 becomes 10:15:30. ParseExact without
                // styles yields an Unspecified kind. A null ContractStartDate or ContractEndDate
                // makes Value throw, and because this runs outside the try, the exception
                // propagates.
                var contractStartDate = DateTime.ParseExact(dataToBeModifiedOnTheContract.ContractStartDate.Value.ToString("dd/MM/yyyy HH:mm:ss"), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                var contractEndDate = DateTime.ParseExact(dataToBeModifiedOnTheContract.ContractEndDate.Value.ToString("dd/MM/yyyy HH:mm:ss"), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                // Unlike the previous state branch, ProcessInfo is left at its defaults.
                using (AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateToInExecutionBusinessTransaction changeSalesContractStateBusinessTransaction = new AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateToInExecutionBusinessTransaction(
                    new ApplicationInfo()
                    {
                        ClientApplicationName = ApplicationNamesEnum.BackOffice,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new SessionInfo()
                    {
                        ResponsibleUser = CommonSettings.SystemUserCode,
                        LoggedCompanyCode = CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()))
                {
                    try
                    {
                        // Every field of the deserialized object is mapped one-to-one except the
                        // two dates, which use the truncated copies made above.
                        changeSalesContractStateBusinessTransaction.Input = new AlneDex.Entities.Marketplace.Tendering.BusinessTransactions.ChangeSalesContractStateToInExecutionBusinessTransactionInput()
                        {
                            ProcurementContractUniqueIdentifier = dataToBeModifiedOnTheContract.ContractUniqueIdentifier,
                            ChangeToState = dataToBeModifiedOnTheContract.ContractState,
                            CompanyCode = dataToBeModifiedOnTheContract.SupplierCompanyCode,
                            ContractStartDate = contractStartDate,
                            ContractEndDate = contractEndDate,
                            ExpenditureApproverDocumentNumber = dataToBeModifiedOnTheContract.ExpenditureApproverDocumentNumber,
                            ExpenditureApproverName = dataToBeModifiedOnTheContract.ExpenditureApproverName,
                            ExpenditureApproverTypeOfDocument = dataToBeModifiedOnTheContract.ExpenditureApproverTypeOfDocument,
                            SupervisorDocumentNumber = dataToBeModifiedOnTheContract.SupervisorDocumentNumber,
                            SupervisorName = dataToBeModifiedOnTheContract.SupervisorName,
                            SupervisorTypeOfDocument = dataToBeModifiedOnTheContract.SupervisorTypeOfDocument,
                            ResponsiblesForPaymentAuthorization = dataToBeModifiedOnTheContract.ResponsiblesForPaymentAuthorization,
                            AssignationHistory = dataToBeModifiedOnTheContract.AssignationHistory,
                            SPGRIntegration = dataToBeModifiedOnTheContract.SPGRIntegrationToUpdate
                        };

                        changeSalesContractStateBusinessTransaction.Execute();

                        // As in the other state branch, the outcome returns early with its own
                        // report and skips the shared success return.
                        if (changeSalesContractStateBusinessTransaction.Output.Success)
                        {
                            return this.AddSuccessToProcessReportList(processReportList, targetRecipients);
                        }
                        else
                        {
                            return this.AddErrorsToProcessReportList(processReportList, targetRecipients, changeSalesContractStateBusinessTransaction.Output.Success.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        return this.AddErrorsToProcessReportList(processReportList, targetRecipients, ex);
                    }
                }
                    
            }
            else if (item.ContentClassName == typeof(ActionTypeName).FullName && item.ContentType == ContentTypeEnum.Raw)
            {
                IProcedureDocument contractDoc = null;
                StepMetaData step = null;
                // Three keys come from the first recipient: the procurement contract, the sales
                // contract code and the negotiation reply identifier. Each case reads only the
                // ones it needs.
                CommunicationAddressField procContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Contract));
                CommunicationAddressField salesContractField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Code));
                CommunicationAddressField negotiationReplyField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name.Equals(AddressFieldNameEnum.Identifier));
                // The payload is split on "||" with empty pieces dropped. The first piece must be
                // an exact enum member name, or Enum.Parse throws ArgumentException. Some cases
                // read an optional second piece.
                string[] dataToSerialize = item.ContentData.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                ActionTypeName action = (ActionTypeName)Enum.Parse(typeof(ActionTypeName), dataToSerialize[0]);

                // An action that matches none of the cases does nothing here and still ends in the
                // success report.
                switch (action)
                {
                    case ActionTypeName.SendingApprovalRequest_Buyer:
                    case ActionTypeName.AcceptDocument_SalesContractApprovalRequest:
                    case ActionTypeName.DenyDocument_SalesContractApprovalRequest:
                    case ActionTypeName.ApprovalConfirmation_Buyer:
                    case ActionTypeName.ApprovalRequestForWinningCessionaire:
                        // The sales contract is found by procurement contract identifier and
                        // supplier code. The action is executed on it, and the returned step is
                        // later handed to the save transaction.
                        contractDoc = AlneDex.Entities.Marketplace.Tendering.SalesContractGenerated.Repository.GetSalesContractForProcurementContract(procContractField.Value, salesContractField.Value);
                        step = ExecuteDocumentAction(contractDoc, action);
                        ProcurementContractNonCompliance procurementContractNonCompliance = null;
                        ProcurementContractModification procurementContractModification = null;
                        // The second piece, when present, is read as a procurement contract
                        // modification, and the non-compliance record is filled through the ref
                        // parameter.
                        if (dataToSerialize.Length > 1)
                        {
                            procurementContractModification = AlneDex.BLTemplate.Entities.Helpers.ProcurementContractModificationHelper.DeserializeProcurementContractModification(dataToSerialize[1], ref procurementContractNonCompliance);
                        }

                        if (contractDoc != null)
                        {
                            // Only the winning-cessionaire request with a payload that yields a
                            // modification creates a sales contract modification. It then raises
                            // the update event for the ceded contract.
                            if ((dataToSerialize.Length > 1 && action == ActionTypeName.ApprovalRequestForWinningCessionaire) && procurementContractModification != null)
                            {
                                // The sales contract modification is created before the update
                                // transaction runs, so the update works with it already in place.
                                CreateSalesContractModification((SalesContract)contractDoc, procurementContractModification);

                                // The procedure profile instance supplies the market code for the
                                // update input. A missing instance makes ppi.Catalog throw.
                                ProcedureProfileInstance ppi = ProcedureProfileInstanceGenerated.Repository.GetByUniqueIdentifier(contractDoc.PPI);
                                
                                using (UpdateSalesContractFromProcurementContractModificationBusinessTransaction updateSalesContractBusinessTransaction = new UpdateSalesContractFromProcurementContractModificationBusinessTransaction(new ApplicationInfo()
                                {
                                    ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                    ClientApplicationDateTime = DateTime.UtcNow
                                },
                                new SessionInfo
                                {
                                    ResponsibleUser = applicationDateTime,
                                    LoggedCompanyCode = item.CompanyCode
                                },
                                new ProcessInfo()))
                                {
                                    // OnlyRaiseEvent is true. Supplier code, reference, market and
                                    // identifier are passed explicitly from the sales contract
                                    // rather than derived by the transaction.
                                    updateSalesContractBusinessTransaction.Input = new AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions.UpdateSalesContractFromProcurementContractModificationBusinessTransactionInput()
                                    {
                                        ProcurementContractModification = procurementContractModification,
                                        ProcurementContractNonCompliance = procurementContractNonCompliance,
                                        OnlyRaiseEvent = true,
                                        SupplierCompanyCode = ((SalesContract)contractDoc).SupplierCompany.Code,
                                        ContractReference = contractDoc.Reference,
                                        Market = ppi.Catalog.MarketCode,
                                        ContractUniqueIdentifier = contractDoc.UniqueIdentifier
                                    };
                                    updateSalesContractBusinessTransaction.Execute();
                                }                                    
                            }

                            // For buyer accept, deny and confirmation, the supplier's
                            // confidentiality answers are copied from the procurement contract's
                            // stored envelope onto the matching sales contract documents. The
                            // buyer approval is also recorded.
                            if (action == ActionTypeName.AcceptDocument_SalesContractApprovalRequest || action == ActionTypeName.DenyDocument_SalesContractApprovalRequest || action == ActionTypeName.ApprovalConfirmation_Buyer)
                            {
                                ProcurementContract procurementContract = ProcurementContractGenerated.Repository.GetProcurementContractByUniqueIdentifier(procContractField.Value);
                                // This finds the envelope that the reply-envelope branch stores
                                // under the ProcurementContract reference. If none exists, the
                                // document loop is skipped, but the accepted flag and approver
                                // update still run.
                                ReplyEnvelope replyEnvelope = procurementContract.ContractRequestEnvelopes.FirstOrDefault(envelope => envelope.Reference.Equals(AssociatedEnvelopeReference.ProcurementContract.ToString()));
                                if (replyEnvelope != null)
                                {
                                    // Only the documents of the envelope's first item are
                                    // compared.
                                    foreach (ReplyEnvelopeItemDoc _doc in replyEnvelope.Items[0].Documents)
                                    {
                                        Func<ReplyEnvelopeItemDoc, bool> replyEnvelopItemDocCondition = null;

                                        if (!string.IsNullOrEmpty(_doc.TemplateCode))
                                        {
                                            // Assumes the sales contract has a reply envelope with
                                            // at least one item. The documents of its first item
                                            // are the candidates to match.
                                            EntityList<ReplyEnvelopeItemDoc> salesReplyEnvelopDocs = ((SalesContract)contractDoc).ContractReplyEnvelopes.Items[0].Documents;

                                            if (replyEnvelopItemDocCondition == null)
                                            {
                                                // A sales document matches when its TemplateCode
                                                // equals this document's TemplateCode. It must also
                                                // have the same PeriodicityYear when it has one. A
                                                // sales document for 2021 does not match a
                                                // procurement document for 2022, while a sales
                                                // document with no year matches any year.
                                                replyEnvelopItemDocCondition = (ReplyEnvelopeItemDoc docSC) =>
                                                {
                                                    // é preciso comparar o PeriodicityYear pois há documentos periódicos cuja referência está presente várias vezes em ReplyEnvelopeItemDocReference.. uma vez por semestre
                                                    return (!string.IsNullOrEmpty(docSC.TemplateCode) && docSC.TemplateCode == _doc.TemplateCode && (docSC.PeriodicityYear.HasValue ? docSC.PeriodicityYear == _doc.PeriodicityYear : true));
                                                };
                                            }

                                            // SingleOrDefault throws InvalidOperationException if
                                            // more than one sales document meets the condition.
                                            ReplyEnvelopeItemDoc salesReplyEnvelopItemDoc = salesReplyEnvelopDocs.SingleOrDefault(replyEnvelopItemDocCondition);

                                            if (salesReplyEnvelopItemDoc != null)
                                            {
                                                // When the procurement document carries no answer
                                                // and the sales document has an original document,
                                                // the sales flag is set to false. The loop then
                                                // moves on without copying the value or adding the
                                                // tag.
                                                if (!_doc.IsConfidentialityAccepted.HasValue)
                                                {
                                                    if (salesReplyEnvelopItemDoc.OriginalDocumentId.HasValue && salesReplyEnvelopItemDoc.OriginalDocumentId.HasValue)
                                                    {
                                                        salesReplyEnvelopItemDoc.IsConfidentialityAccepted = false;
                                                        continue;
                                                    }
                                                }
                                                // Copies the answer, which may be null when the
                                                // sales document has no original document.
                                                salesReplyEnvelopItemDoc.IsConfidentialityAccepted = _doc.IsConfidentialityAccepted;

                                                //Se ainda não tiver a tag ConfidentialAttestationDocument (pode já ter sido alterado anteriormente pelo ficheiro local; atenção: se alterado pelo ficheiro local com o ficheiro já assinado e o fornecedor perceber que falta alguma coisa, este irá fornecer o ficheiro para substituição -> o ficheiro já vai ter a tag e podemos marcar se for necessário).
                                                if (_doc.OriginalDocument != null && (_doc.OriginalDocument.Tags == null || !_doc.OriginalDocument.Tags.Exists(t => t.Name == "ConfidentialAttestationDocument") || _doc.OriginalDocument.Tags.Count == 0))
                                                {
                                                    Tag confidentialTag = new Tag();
                                                    confidentialTag.Name = "ConfidentialAttestationDocument";
                                                    confidentialTag.DocumentTags = _doc.OriginalDocument; //associar ao ficheiro da proposta
                                                    if (_doc.OriginalDocument.Tags == null)
                                                    {
                                                        _doc.OriginalDocument.Tags = new EntityList<Tag>();
                                                    }
                                                    _doc.OriginalDocument.Tags.Add(confidentialTag);
                                                    // Only the new tag is persisted here, linked to its
                                                    // document through DocumentTags. The document row
                                                    // itself is not saved in this step.
                                                    confidentialTag.Persist();
                                                }
                                            }
                                        }
                                    }
                                }

                                ((SalesContract)contractDoc).ContractAlreadyAcceptedOrRejectedByBuyer = true;

                                // In this case the second piece is read as the approving user's
                                // code. Approved is true for accept and confirmation and false for
                                // deny.
                                if (dataToSerialize.Length > 1)
                                {
                                    ((SalesContract)contractDoc).UpdateBuyerApprovalUsers(new SalesContractApprovalUser()
                                    {
                                        UserCode = dataToSerialize[1],
                                        Approved = action == ActionTypeName.AcceptDocument_SalesContractApprovalRequest || action == ActionTypeName.ApprovalConfirmation_Buyer
                                    });
                                }                                
                            }

                            // Marks the sales contract as ceded before it is saved.
                            if (action == ActionTypeName.ApprovalRequestForWinningCessionaire)
                            {
                               ((SalesContract)contractDoc).WasCeded = true;
                            }

                            // The save receives the step from the executed action.
                            // CalledFromProcurementContract tells the transaction the change
                            // started on the buyer side.
                            using (SaveSalesContractBusinessTransaction saveSalesContractBT = new SaveSalesContractBusinessTransaction(new ApplicationInfo()
                            {
                                ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                ClientApplicationDateTime = DateTime.UtcNow
                            },
                            new SessionInfo
                            {
                                ResponsibleUser = applicationDateTime,
                                LoggedCompanyCode = item.CompanyCode
                            },
                            new ProcessInfo()))
                            {
                                saveSalesContractBT.Input = new AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions.SaveSalesContractBusinessTransactionInput()
                                {
                                    Contract = (SalesContract)contractDoc,
                                    CurrentStep = step,
                                    CalledFromProcurementContract = true
                                };
                                saveSalesContractBT.Execute();
                            }
                        }
                        break;

                    // On cancellation the action is executed on the sales contract, and an
                    // optional modification payload is read from the second piece. Without a
                    // second piece, the update transaction receives null for both the modification
                    // and the non-compliance.
                    case ActionTypeName.CancelDocument_SalesContractApprovalRequest:
                        ProcurementContractNonCompliance nonCompliance = null;
                        ProcurementContractModification modification = null;
                        contractDoc = AlneDex.Entities.Marketplace.Tendering.SalesContractGenerated.Repository.GetSalesContractForProcurementContract(procContractField.Value, salesContractField.Value);
                        step = ExecuteDocumentAction(contractDoc, action);
                        if (dataToSerialize.Length > 1)
                        {
                            modification = AlneDex.BLTemplate.Entities.Helpers.ProcurementContractModificationHelper.DeserializeProcurementContractModification(dataToSerialize[1], ref nonCompliance);
                        }

                        using (UpdateSalesContractFromProcurementContractModificationBusinessTransaction updateSalesContractBusinessTransaction = new UpdateSalesContractFromProcurementContractModificationBusinessTransaction(new ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        },
                        new SessionInfo
                        {
                            ResponsibleUser = applicationDateTime,
                            LoggedCompanyCode = item.CompanyCode
                        },
                        new ProcessInfo()))
                        {
                            // OnlyRaiseEvent and OriginatedInContractCession are both false here,
                            // unlike the cession path. If no sales contract was found, reading
                            // SupplierCompany through the cast throws.
                            updateSalesContractBusinessTransaction.Input = new AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions.UpdateSalesContractFromProcurementContractModificationBusinessTransactionInput()
                            {
                                ProcurementContractModification = modification,
                                ProcurementContractNonCompliance = nonCompliance,
                                SupplierCompanyCode = ((SalesContract)contractDoc).SupplierCompany.Code,
                                OnlyRaiseEvent = false,
                                OriginatedInContractCession = false
                            };
                            updateSalesContractBusinessTransaction.Execute();
                        }
                        break;

                    case ActionTypeName.SendProcurementContractModificationForApproval_Buyer:
                    case ActionTypeName.ReSendProcurementContractModificationForApproval_Buyer:
                        // The active modification of the procurement contract is cast to its
                        // concrete type. The interface reference is kept because the helpers below
                        // take it by ref or as IProcedureDocument.
                        IProcedureDocument procurementContractModificationToValidateApproval = ProcurementContractModificationGenerated.Repository.GetActiveProcurementContractModification(procContractField.Value);
                        ProcurementContractModification activeProcurementContractModification = (ProcurementContractModification)procurementContractModificationToValidateApproval;
                        EntityList<ProcurementContractModificationDetail> lastModificationRoundItems = null;

                        // This case requires a second piece: without one, reading index 1 throws
                        // IndexOutOfRangeException. The piece becomes the supplier's sales
                        // contract modification, and the details of its last round are filled
                        // through the ref list.
                        SalesContractModification newSalesContractModification = AlneDex.ContractsManagement.Entities.Helpers.SalesContractModificationHelper.DeserializeSalesContractModification(dataToSerialize[1], ref lastModificationRoundItems);
                        ModificationRound currentProcurementModificationRound = ModificationRoundGenerated.Repository.GetModificationRoundByModificationUniqueIdentifier(activeProcurementContractModification.UniqueIdentifier);

                        // Buyer details of the current round are replaced with the incoming ones.
                        // With current round Id 7 and incoming LastModificationRound 3, existing
                        // buyer details of round 7 are deleted. Incoming buyer details of round 3
                        // are cloned as new and assigned to round 7. Supplier-side details are not
                        // touched.
                        if (lastModificationRoundItems != null && lastModificationRoundItems.Any())
                        {
                            if (activeProcurementContractModification.Details == null)
                            {
                                activeProcurementContractModification.Details = new EntityList<ProcurementContractModificationDetail>();
                            }

                            // With no current round, the id is null, so the deletion targets buyer
                            // details that have no round.
                            long? lastProcurementModificationRound = currentProcurementModificationRound != null ? currentProcurementModificationRound.Id : (long?)null;
                            EntityList<ProcurementContractModificationDetail> currentDetails = new EntityList<ProcurementContractModificationDetail>(activeProcurementContractModification.Details.Where(d => d.ModificationRoundId == lastProcurementModificationRound && d.OriginSide == ModificationDetailOriginSideEnum.Buyer));
                            currentDetails.Each(detail => ProcurementContractModificationDetailGenerated.Repository.Delete(detail));

                            long? lastSalesModificationRound = newSalesContractModification.LastModificationRound;
                            EntityList<ProcurementContractModificationDetail> validLastRoundDetails = new EntityList<ProcurementContractModificationDetail>(lastModificationRoundItems.Where(d => d.ModificationRoundId == lastSalesModificationRound && d.OriginSide == ModificationDetailOriginSideEnum.Buyer));

                            foreach (ProcurementContractModificationDetail detail in validLastRoundDetails)
                            {
                                // Each clone is marked new with parent links removed, then tied to
                                // the current buyer-side round before being added to the details.
                                ProcurementContractModificationDetail detailToSave = detail.Clone(new EntityCloneConfiguration() { CleanParents = true, MarkAsNew = true });
                                detailToSave.ModificationRound = currentProcurementModificationRound;
                                activeProcurementContractModification.Details.Add(detailToSave);
                            }
                        }

                        // Only a termination modification enters here, and only for the re-send
                        // action, since the cancel action is handled by another case.
                        if (newSalesContractModification.Type.HasValue && newSalesContractModification.Type.Value == ProcurementContractModificationTypeEnum.ContractTermination)
                        {
                            if (action == ActionTypeName.ReSendProcurementContractModificationForApproval_Buyer || action == ActionTypeName.CancelProcurementContractModification_Buyer)
                            {
                                SalesContract salesContractToUpdate = SalesContractGenerated.Repository.GetByUniqueIdentifier(newSalesContractModification.SalesContractUniqueIdentifier);
                                // The sales contract's Terminated state is persisted only further
                                // down, inside the block that runs when there is an old sales
                                // contract identifier.
                                salesContractToUpdate.BaseState = SalesContractStateEnum.Terminated;
                                if (newSalesContractModification.OldSalesContractUniqueIdentifier != null)
                                {
                                    // The ceding sales contract loses its ceded flag, has the
                                    // cession-cancel action executed on it, and is saved with the
                                    // resulting step.
                                    SalesContract outgoingSalesContractSupplierSide = SalesContractGenerated.Repository.GetByUniqueIdentifier(newSalesContractModification.OldSalesContractUniqueIdentifier);
                                    outgoingSalesContractSupplierSide.WasCeded = false;
                                    step = ExecuteDocumentAction(outgoingSalesContractSupplierSide, ActionTypeName.CancelSalesContract_Buyer_AssociatedWithCession);
                                    using (SaveSalesContractBusinessTransaction saveSalesContractBT = new SaveSalesContractBusinessTransaction(new ApplicationInfo()
                                    {
                                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                        ClientApplicationDateTime = DateTime.UtcNow
                                    },
                                    new SessionInfo
                                    {
                                        ResponsibleUser = applicationDateTime,
                                        LoggedCompanyCode = item.CompanyCode
                                    },
                                    new ProcessInfo()))
                                    {
                                        saveSalesContractBT.Input = new AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions.SaveSalesContractBusinessTransactionInput()
                                        {
                                            Contract = outgoingSalesContractSupplierSide,
                                            CurrentStep = step
                                        };
                                        saveSalesContractBT.Execute();
                                    }
                                    salesContractToUpdate.Persist();

                                    // The supplier-side modification is closed. If it already
                                    // holds a cancellation log, that log is replaced by a new copy
                                    // of the active procurement modification's log.
                                    SalesContractModification salesContractModificationSupplierSide = SalesContractModificationGenerated.Repository.GetByUniqueIdentifier(newSalesContractModification.UniqueIdentifier);
                                    salesContractModificationSupplierSide.BaseState = ProcurementContractModificationStateEnum.Closed;
                                    salesContractModificationSupplierSide.State = ProcurementContractModificationStateEnum.Closed.ToString();
                                    if (salesContractModificationSupplierSide.CancellationLog != null)
                                    {
                                        salesContractModificationSupplierSide.CancellationLog = activeProcurementContractModification.CancellationLog.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                                    }
                                    salesContractModificationSupplierSide.Persist();

                                    // Among the sales modifications of the same procurement
                                    // modification, it takes the first whose own sales contract
                                    // identifier equals its old sales contract identifier. If none
                                    // exists, the null result throws on the next line.
                                    SalesContractModification outgoingSalesContractModificationSupplierSide = SalesContractModificationGenerated.Repository.GetSalesContractModificationByProcurementContractModificationUniqueIdentifier(newSalesContractModification.ProcurementContractModificationUniqueIdentifier).FirstOrDefault(x => x.SalesContractUniqueIdentifier == x.OldSalesContractUniqueIdentifier);
                                    outgoingSalesContractModificationSupplierSide.BaseState = ProcurementContractModificationStateEnum.Canceled;
                                    outgoingSalesContractModificationSupplierSide.State = ProcurementContractModificationStateEnum.Canceled.ToString();
                                    if (outgoingSalesContractModificationSupplierSide.CancellationLog != null)
                                    {
                                        outgoingSalesContractModificationSupplierSide.CancellationLog = activeProcurementContractModification.CancellationLog.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                                    }
                                    outgoingSalesContractModificationSupplierSide.Persist();
                                }
                            }
                        }

                        // Bank details, financial settings for the current round and final
                        // documents are applied after the detail and termination handling. The
                        // first two receive the document by ref.
                        UpdateProcurementContractModificationBankInformation(newSalesContractModification.BankInformation, ref procurementContractModificationToValidateApproval);
                        UpdateProcurementContractModificationFinancialSettings(newSalesContractModification.FinancialSettings, ref procurementContractModificationToValidateApproval, currentProcurementModificationRound);
                        UpdateProcurementContractModificationContractDocuments(newSalesContractModification.FinalDocuments, procurementContractModificationToValidateApproval, item.CompanyCode);

                        ((ProcurementContractModification)procurementContractModificationToValidateApproval).Persist();

                        // Takes the new sales modification and the action, so the modification log
                        // is copied according to which action was sent.
                        CloneModificationLog(procurementContractModificationToValidateApproval, newSalesContractModification, action);

                        // The step returned by the action is the one committed by the transaction
                        // below.
                        step = ExecuteDocumentAction(procurementContractModificationToValidateApproval, action);

                        using (CommitDocumentInstanceChangeBusinessTransaction commitDocumentInstanceChangeBusinessTransaction = new CommitDocumentInstanceChangeBusinessTransaction(new ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        },
                        new SessionInfo
                        {
                            ResponsibleUser = applicationDateTime,
                            LoggedCompanyCode = item.CompanyCode
                        },
                        new ProcessInfo()))
                        {
                            commitDocumentInstanceChangeBusinessTransaction.Input = new CommitDocumentInstanceChangeBusinessTransactionInput()
                            {
                                Document = procurementContractModificationToValidateApproval,
                                CurrentStep = step
                            };
                            // The commit transaction records the document change at the step
                            // returned by the action.
                            commitDocumentInstanceChangeBusinessTransaction.Execute();
                        }
                        break;

                    case ActionTypeName.AcceptProcurementContract_Supplier:
                    case ActionTypeName.RejectProcurementContract_Supplier:
                        // The action is executed on the procurement contract before any supplier
                        // data is merged into it.
                        contractDoc = ProcurementContractGenerated.Repository.GetProcurementContractByUniqueIdentifier(procContractField.Value);
                        step = ExecuteDocumentAction(contractDoc, action);
                        if (dataToSerialize.Length > 1)
                        {
                            EntityList<ContractSupplierBankInformation> supplierBankInformation = null;
                            FinancialSettings supplierFinancialSettings = null;
                            EntityList<Document> supplierFinalDocuments = null;
                            // The second piece holds the supplier's financial settings, bank
                            // information and final documents. Each is filled through a ref
                            // parameter and may stay null.
                            SalesContractHelper.DeserializeSalesContractInformation(dataToSerialize[1], ref supplierFinancialSettings, ref supplierBankInformation, ref supplierFinalDocuments);
                            // Financial settings are applied only when present and bank
                            // information only when non-empty. The final documents update is
                            // called even when the list is null.
                            if (supplierFinancialSettings != null)
                            {
                                UpdateProcurementContractFinancialSettings(supplierFinancialSettings, contractDoc);
                            }
                            if (supplierBankInformation != null && supplierBankInformation.Count > 0)
                            {
                                UpdateProcurementContractBankInformation(supplierBankInformation, contractDoc);
                            }
                            UpdateProcurementContractFinalDocuments(supplierFinalDocuments, contractDoc);
                        }

                        using (AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.SaveProcurementContractBusinessTransaction saveProcurementContractBT = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.SaveProcurementContractBusinessTransaction(new ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        },
                        new SessionInfo
                        {
                            ResponsibleUser = applicationDateTime,
                            LoggedCompanyCode = item.CompanyCode
                        },
                        new ProcessInfo()))
                        {
                            // The financial dossier is looked up by the contract's Id and passed
                            // with the contract and step. IgnoreRelatedProcurementContractUpdate
                            // is set to true.
                            saveProcurementContractBT.Input = new AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions.SaveProcurementContractBusinessTransactionInput()
                            {
                                Contract = (ProcurementContract)contractDoc,
                                CurrentStep = step,
                                FinancialDossier = FinancialDossierGenerated.Repository.GetFinancialDossierByProcurementContractId(((ProcurementContract)contractDoc).Id),
                                IgnoreRelatedProcurementContractUpdate = true
                            };
                            saveProcurementContractBT.Execute();
                        }
                        break;

                    case ActionTypeName.AcceptNegotiation_Supplier:
                    case ActionTypeName.RejectNegotiation_Supplier:
                        // The negotiation reply is found through the Identifier address field. The
                        // action is executed on it, and the step is then committed.
                        contractDoc = NegotiationReplyGenerated.Repository.GetByUniqueIdentifier(negotiationReplyField.Value);
                        step = ExecuteDocumentAction(contractDoc, action);

                        using (CommitDocumentInstanceChangeBusinessTransaction commitDocumentInstanceChangeBusinessTransaction = new CommitDocumentInstanceChangeBusinessTransaction(new ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        },
                        new SessionInfo
                        {
                            ResponsibleUser = applicationDateTime,
                            LoggedCompanyCode = item.CompanyCode
                        },
                        new ProcessInfo()))
                        {
                            commitDocumentInstanceChangeBusinessTransaction.Input = new CommitDocumentInstanceChangeBusinessTransactionInput()
                            {
                                Document = contractDoc,
                                CurrentStep = step
                            };
                            commitDocumentInstanceChangeBusinessTransaction.Execute();
                        }
                        break;
                }
            }
            else
            {
                // An unknown content class ends processing with an exception. No report is
                // produced on this path.
                throw new Exception(string.Format("Invalid ContentClassName '{0}' of ContentType '{1}'", item.ContentClassName, item.ContentType));
            }
            // Reached by every branch that does not return early, including raw actions that
            // matched no case and signed-document items with no signatures.
            return this.AddSuccessToProcessReportList(targetRecipients);
        }
        #endregion
    }
}
