/*
 * Copies a source set of financial settings onto a procurement contract modification by replacing
 * its scalar values and re-homing its attached documents. For each of three document ids set on
 * the source, the referenced document is loaded, cloned, given the modification's procurement
 * contract as its sole owner and persisted. The clone's id then replaces the id on the target. For
 * the advance payment and fiduciary entity attachments, the modification's detail records that add
 * or edit that field are also pointed at the same clone, so the settings and the details name one
 * document. Targets of any other document type are left untouched.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// financialSettings must be non-null, because its properties are read without a check once
        /// the target type matches.
        /// </summary>
        private void UpdateProcurementContractModificationFinancialSettings(
            FinancialSettings financialSettings, ref IProcedureDocument targetContract, ModificationRound modificationRound)
        {
            // Any other IProcedureDocument skips the whole body, and the method returns with no
            // change.
            if (targetContract is ProcurementContractModification)
            {
                // Creating the settings object first lets every assignment below write into it
                // without its own null check.
                if (((ProcurementContractModification)targetContract).FinancialSettings == null)
                {
                    ((ProcurementContractModification)targetContract).FinancialSettings = new FinancialSettings();
                }
                // FiduciaryEntityCode
                ((ProcurementContractModification)targetContract).FinancialSettings.FiduciaryEntityCode = financialSettings.FiduciaryEntityCode;
                // FiduciaryEntityAccountNumber
                ((ProcurementContractModification)targetContract).FinancialSettings.FiduciaryEntityAccountNumber = financialSettings.FiduciaryEntityAccountNumber;
                // FiduciaryEntityNIT
                ((ProcurementContractModification)targetContract).FinancialSettings.FiduciaryEntityNIT = financialSettings.FiduciaryEntityNIT;
                // ProofOfDeposit
                ((ProcurementContractModification)targetContract).FinancialSettings.ProofOfDeposit = financialSettings.ProofOfDeposit;
                // InvoicesRegisteredBySupplier
                ((ProcurementContractModification)targetContract).FinancialSettings.InvoicesRegisteredBySupplier = financialSettings.InvoicesRegisteredBySupplier;
                // Warranties
                ((ProcurementContractModification)targetContract).FinancialSettings.Warranties = financialSettings.Warranties;
                // WarrantiesManagedbySupplier
                ((ProcurementContractModification)targetContract).FinancialSettings.WarrantiesManagedbySupplier = financialSettings.WarrantiesManagedbySupplier;
                //Copy the actual advance payment document to only one new Target Attachment.
                if (financialSettings.AdvancePaymentOtherDocumentId != null)
                {
                    Document document = Document.Repository.GetById(
                        financialSettings.AdvancePaymentOtherDocumentId.Value);
                    // The clone, not the loaded document, is what the target references from here
                    // on, so the source settings keep pointing at their own document.
                    Document newDocument = document.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    // Owners is replaced rather than appended to. The clone therefore belongs only
                    // to the procurement contract whose identifier the modification carries.
                    newDocument.Owners = new EntityList<Owner>() { 
                            new Owner() { 
                                Code = ((ProcurementContractModification)targetContract).ProcurementContractUniqueIdentifier, OwnerType = "ProcurementContract" 
                            } 
                        };
                    // The clone is saved before its Id is copied into the settings and into the
                    // matching details below.
                    newDocument.Persist();
                    ((ProcurementContractModification)targetContract).FinancialSettings.AdvancePaymentOtherDocumentId = newDocument.Id;
                    
                    // Only details whose TargetFieldName is AdvancePaymentOtherDocument and whose
                    // ChangeType is Added or Edited are picked. A null TargetFieldName or any
                    // other change type is skipped. For example, an Edited detail for this field
                    // gets the clone's id, while a detail for a different field keeps its
                    // TargetAttachment.
                    var details = new EntityList<ProcurementContractModificationDetail>(
                    ((ProcurementContractModification)targetContract).Details.Where(
                          detail =>
                              detail.TargetFieldName != null && detail.TargetFieldName.Value.Equals(ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument) &&
                              (detail.ChangeType.Equals(ProcurementContractModificationDetailChangeTypeEnum.Added) || detail.ChangeType.Equals(ProcurementContractModificationDetailChangeTypeEnum.Edited))));

                    //Update the Modification Targets to be ALWAYS the same document
                    foreach (var detail in details)
                    {
                        // TargetAttachment holds the id as text, so each matching detail ends up
                        // naming the same clone that the settings reference.
                        detail.TargetAttachment = newDocument.Id.ToString();
                    }
                }
                //Copy the actual proof of deposit document to new Target Attachment and reference it on the modification.
                if (financialSettings.ProofOfDepositDocumentId != null)
                {
                    // Unlike the other two attachments, the proof of deposit clone is recorded
                    // only on the settings, and no detail record is repointed to it.
                    Document document = Document.Repository.GetById(
                        financialSettings.ProofOfDepositDocumentId.Value);
                    Document oldDocument = document.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    oldDocument.Owners = new EntityList<Owner>() { 
                            new Owner() { 
                                Code = ((ProcurementContractModification)targetContract).ProcurementContractUniqueIdentifier, OwnerType = "ProcurementContract" 
                            } 
                        };
                    oldDocument.Persist();
                    ((ProcurementContractModification)targetContract).FinancialSettings.ProofOfDepositDocumentId = oldDocument.Id;
                    ((ProcurementContractModification)targetContract).FinancialSettings.ProofOfDepositWarrantyValue = financialSettings.ProofOfDepositWarrantyValue;
                }
                // The fiduciary entity attachment goes through the same clone, own, persist and
                // repoint steps as the advance payment document, but filters details on the
                // FiduciaryEntityAttachment field instead.
                if (financialSettings.FiduciaryEntityAttachmentId != null)
                {
                    Document document = Document.Repository.GetById(
                        financialSettings.FiduciaryEntityAttachmentId.Value);
                    Document oldDocument = document.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    oldDocument.Owners = new EntityList<Owner>() { 
                            new Owner() { 
                                Code = ((ProcurementContractModification)targetContract).ProcurementContractUniqueIdentifier, OwnerType = "ProcurementContract" 
                            } 
                        };
                    oldDocument.Persist();
                    ((ProcurementContractModification)targetContract).FinancialSettings.FiduciaryEntityAttachmentId = oldDocument.Id;

                    var details = new EntityList<ProcurementContractModificationDetail>(
                    ((ProcurementContractModification)targetContract).Details.Where(
                          detail =>
                              detail.TargetFieldName != null && detail.TargetFieldName.Value.Equals(ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment) &&
                              (detail.ChangeType.Equals(ProcurementContractModificationDetailChangeTypeEnum.Added) || detail.ChangeType.Equals(ProcurementContractModificationDetailChangeTypeEnum.Edited))));

                    //Update the Modification Targets to be ALWAYS the same document
                    foreach (var detail in details)
                    {
                        detail.TargetAttachment = oldDocument.Id.ToString();
                    }
                }
                // ProofOfDepositWarrantyValue
                ((ProcurementContractModification)targetContract).FinancialSettings.ProofOfDepositWarrantyValue = financialSettings.ProofOfDepositWarrantyValue;
            }
        }
    }
}
