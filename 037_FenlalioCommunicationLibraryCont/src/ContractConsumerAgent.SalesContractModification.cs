/*
 * Copies procurement-side contract modification data onto sales-side records, and refreshes a
 * procurement contract's final documents and bank information from supplier-provided ones.
 * CreateSalesContractModification builds a SalesContractModification field by field from a
 * ProcurementContractModification. It clones and saves the details through
 * CloneModificationDetails, and only then persists the result. CloneModificationLog copies the
 * latest rejection log entry of the type matching the executed action. Every copy is made with
 * Clone, configured with MarkAsNew and CleanParents, and the methods share no state.
 */
using System;
using System.Linq;
using AlneDex.Entities.Marketplace.Tendering;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    using System.Collections.Generic;
    using CommonLibrary.Entities;
    using CommonLibrary.Entities.Common;
    using CommonLibrary.Entities.Documents;
    using AlneDex.Entities.Marketplace.ProcedureProfile;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;

    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// The executed action sets the log type searched for. ModificationMarkForManualDeletion
        /// looks for MarkingForManualDeletion entries, and any other action looks for
        /// LoosingContractualViability entries.
        /// </summary>
        private static void CloneModificationLog(IProcedureDocument mDoc, SalesContractModification salesContractModification,ActionTypeName executedAction)
        {
            // A null or empty log leaves nothing to copy, so the method returns without persisting
            // anything.
            if (salesContractModification.RejectionLog != null && salesContractModification.RejectionLog.Any())
            {
                //select last modificationRejectionLog of the matching type
                ModificationRejectionTypeEnum type2search;
                if (executedAction == ActionTypeName.ModificationMarkForManualDeletion)
                {
                    type2search = ModificationRejectionTypeEnum.MarkingForManualDeletion;
                }
                else
                {
                    type2search = ModificationRejectionTypeEnum.LoosingContractualViability;
                }

                // Sorting by CreationDate descending and taking the first gives the newest match.
                // Of two matching entries, the one with the later CreationDate is copied. The
                // result is null when no entry has the searched type.
                var rejectLog = salesContractModification.RejectionLog
                    .Where(o => o.Type == type2search)
                    .OrderByDescending(o => o.CreationDate)
                    .FirstOrDefault();

                if (rejectLog != null)
                {
                    var newRejectLog = rejectLog.Clone(new EntityCloneConfiguration()
                    {
                        MarkAsNew = true,
                        CleanParents = true
                    });
                    // A direct cast, so mDoc must be a ProcurementContractModification here, or an
                    // InvalidCastException is thrown before the copy is saved.
                    newRejectLog.ProcurementContractModificationRejectionLogId = ((ProcurementContractModification)mDoc).Id; // keeping association only for procurement
                    newRejectLog.Persist();
                }
            }
        }

        /// <summary>
        /// Precondition: the procurement contract named by the modification must exist. Its
        /// SupplierCompanyCode is read on the next line, so a null lookup result throws.
        /// </summary>
        private void CreateSalesContractModification(SalesContract contract, ProcurementContractModification procurementContractModification)
        {
            var procurementContract = ProcurementContract.Repository.GetByUniqueIdentifier(procurementContractModification.ProcurementContractUniqueIdentifier);
            // The latest sales contract for this procurement contract and supplier is fetched on
            // every call. It is only used for OldSalesContractUniqueIdentifier below.
            SalesContract lastContract = SalesContract.Repository.GetSalesContractForProcurementContract(procurementContractModification.ProcurementContractUniqueIdentifier, procurementContract.SupplierCompanyCode, false);

            // UniqueIdentifier comes from a counter, so each call creates a distinct sales
            // modification. Most fields are copied one to one, but the EnvironmentObligation end
            // date and reason are stored in the PostConsumptionObligation fields. Only
            // FromObservationsToConcluded modifications record the previous sales contract's
            // identifier. Other types, or a missing previous contract, leave it null.
            var salesContractModification = new SalesContractModification()
            {
                UniqueIdentifier = Counter.NextValue(CounterName.SalesContractModificationUniqueIdentifier),
                SalesContractUniqueIdentifier = contract.UniqueIdentifier,
                ProcurementContractUniqueIdentifier = procurementContractModification.ProcurementContractUniqueIdentifier,
                ProcurementContractModificationUniqueIdentifier = procurementContractModification.UniqueIdentifier,
                State = procurementContractModification.State,
                Description = procurementContractModification.Description,
                BaseState = procurementContractModification.BaseState,
                Type = procurementContractModification.Type,
                CreationDate = procurementContractModification.CreationDate,
                ApprovalDate = procurementContractModification.ApprovalDate,
                ModificationPurpose = procurementContractModification.ModificationPurpose,
                Liquidation = procurementContractModification.Liquidation,
                EnvironmentObligation = procurementContractModification.EnvironmentObligation,
                Reversion = procurementContractModification.Reversion,
                LiquidationStartDate = procurementContractModification.LiquidationStartDate,
                LiquidationEndDate = procurementContractModification.LiquidationEndDate,
                EnvironmentObligationStartDate = procurementContractModification.EnvironmentObligationStartDate,
                PostConsumptionObligationEndDate = procurementContractModification.EnvironmentObligationEndDate,
                PostConsumptionObligationReason = procurementContractModification.EnvironmentObligationReason,
                ReversionStartDate = procurementContractModification.ReversionStartDate,
                ReversionEndDate = procurementContractModification.ReversionEndDate,
                ReversionReason = procurementContractModification.ReversionReason,
                ContractSignatureDate = procurementContractModification.ContractSignatureDate,
                ContractStartDate = procurementContractModification.ContractStartDate,
                DeliverStartDate = procurementContractModification.DeliverStartDate,
                DeliverEndDate = procurementContractModification.DeliverEndDate,
                StandardDeliveryCondition = procurementContractModification.StandardDeliveryCondition,
                IsRenewable = procurementContractModification.IsRenewable,
                RenewalDate = procurementContractModification.RenewalDate,
                IsBreakable = procurementContractModification.IsBreakable,
                BreakingDate = procurementContractModification.BreakingDate,
                AddressOfOperation = procurementContractModification.AddressOfOperation,
                PaymentMethod = procurementContractModification.PaymentMethod,
                PaymentTerm = procurementContractModification.PaymentTerm,
                InternalComments = procurementContractModification.InternalComments,
                ProcurementContractStartState = procurementContractModification.ProcurementContractStartState,
                ContractPreviousVersion = procurementContractModification.ContractPreviousVersion,
                OldSalesContractUniqueIdentifier = procurementContractModification.Type == ProcurementContractModificationTypeEnum.FromObservationsToConcluded ? lastContract?.UniqueIdentifier : null,
                ComplyWithMinimalPurchaseFromSmallProducers = procurementContractModification.ComplyWithMinimalPurchaseFromSmallProducers,
                HasItemsNotRelatedToTheArticle = procurementContractModification.HasItemsNotRelatedToTheArticle,
                ProcessAssociatedWithSentenceT302 = procurementContractModification.ProcessAssociatedWithSentenceT302,
            };

            // Details are cloned and saved first, so the modification persisted on the next line
            // already holds the saved copies.
            CloneModificationDetails(procurementContractModification, salesContractModification);

            salesContractModification.Persist();
        }

        /// <summary>
        /// Details is always replaced with a fresh list, so a source with null or zero details
        /// leaves the sales modification with an empty list rather than null. The sales side holds
        /// ProcurementContractModificationDetail copies, not the source objects.
        /// </summary>
        private static void CloneModificationDetails(ProcurementContractModification procurementContractModification, SalesContractModification salesContractModification)
        {
            salesContractModification.Details = new EntityList<ProcurementContractModificationDetail>();
            if (procurementContractModification.Details != null && procurementContractModification.Details.Count > 0)
            {
                var modificationDetails = new EntityList<ProcurementContractModificationDetail>();
                foreach (var contractModificationDetail in procurementContractModification.Details)
                {
                    var detail = contractModificationDetail.Clone(new EntityCloneConfiguration()
                    {
                        MarkAsNew = true,
                        CleanParents = true
                    });
                    modificationDetails.Add(detail);
                }
                // All copies are saved in one repository call before being attached. Three source
                // details give three new saved records, and the sales modification's list then
                // holds exactly those three.
                ProcurementContractModificationDetail.Repository.Save(modificationDetails);
                salesContractModification.Details.AddRange(modificationDetails);
            }
        }

        /// <summary>
        /// Only acts when the target is a ProcurementContract, and any other IProcedureDocument is
        /// ignored. First the supplier's existing documents are dropped, then copies of the
        /// supplied ones are added.
        /// </summary>
        void UpdateProcurementContractFinalDocuments(EntityList<Document> supplierFinalDocuments, IProcedureDocument targetContract)
        {

            if (targetContract is ProcurementContract)
            {
                if (((ProcurementContract)targetContract).FinalDocuments != null && ((ProcurementContract)targetContract).FinalDocuments.Count > 0)
                {
                    var procedureDocumentsWithOutCurrentSupplier = new EntityList<Document>();
                    // Loops over a separate copy of the list, so removals from the real list do
                    // not disturb the enumeration.
                    procedureDocumentsWithOutCurrentSupplier.AddRange(((ProcurementContract)targetContract).FinalDocuments);
                    foreach (var procedureDocument in procedureDocumentsWithOutCurrentSupplier)
                    {
                        if (procedureDocument.Owners != null)
                        {
                            // Only the first owner of type "Company" is checked. If its code
                            // equals the contract's SupplierCompanyCode, the document is taken out
                            // of the list. Documents with no company owner, or owned by another
                            // company, stay. Nothing here deletes the removed documents.
                            var owner = procedureDocument.Owners.Find((own) => { return own.OwnerType == "Company"; });
                            if (owner != null && owner.Code == ((ProcurementContract)targetContract).SupplierCompanyCode)
                                ((ProcurementContract)targetContract).FinalDocuments.Remove(procedureDocument);
                        }
                    }
                }

                // With null supplier documents, the removal above is the whole update.
                if (supplierFinalDocuments != null)
                {
                    if (((ProcurementContract)targetContract).FinalDocuments == null)
                    {
                        ((ProcurementContract)targetContract).FinalDocuments = new EntityList<Document>();
                    }
                    foreach (var doc in supplierFinalDocuments)
                    {
                        // Skips any document whose FileId is already listed. For example, take
                        // existing FileIds 1 (the supplier's) and 2 (another company's), with
                        // supplied FileIds 1, 2 and 3. FileId 1 was removed above and is re-added
                        // as a copy, 2 is skipped, and 3 is added. A FileId repeated in the input
                        // is added once, because the first copy joins the list.
                        if (!((ProcurementContract)targetContract).FinalDocuments.Exists(d => d.FileId == doc.FileId))
                        {
                            var newDocument = doc.Clone(new EntityCloneConfiguration()
                            {
                                MarkAsNew = true,
                                CleanParents = true
                            });
                            if (newDocument.Owners == null)
                            {
                                newDocument.Owners = new EntityList<Owner>();
                            }
                            // The copy gains an owner pointing to this contract's UniqueIdentifier
                            // and is persisted before joining the list. The contract itself is not
                            // persisted here.
                            newDocument.Owners.Add(new Owner
                            {
                                Code = ((ProcurementContract)targetContract).UniqueIdentifier,
                                OwnerType = "ProcurementContract"
                            });
                            newDocument.Persist();
                            ((ProcurementContract)targetContract).FinalDocuments.Add(newDocument);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on a ProcurementContract whose bank information list is not null, and
        /// otherwise the incoming entries are dropped. When it does act, bankInformation must not
        /// be null, because the second loop enumerates it.
        /// </summary>
        void UpdateProcurementContractBankInformation(EntityList<ContractSupplierBankInformation> bankInformation, IProcedureDocument targetContract)
        {
            if (targetContract is ProcurementContract && ((ProcurementContract)targetContract).ContractSupplierBankInformation != null)
            {
                foreach (var bankInfo in ((ProcurementContract)targetContract).ContractSupplierBankInformation)
                {
                    // Every existing entry has Delete called on it before any incoming entry is
                    // appended.
                    bankInfo.Delete();
                }
                // The copies are added to the contract's list but, unlike the final documents
                // above, are not persisted here.
                foreach (var bankInfo in bankInformation)
                {
                    ((ProcurementContract)targetContract).ContractSupplierBankInformation.Add(bankInfo.Clone(new EntityCloneConfiguration()
                    {
                        MarkAsNew = true,
                        CleanParents = true
                    }));
                }
            }
        }
    }
}
