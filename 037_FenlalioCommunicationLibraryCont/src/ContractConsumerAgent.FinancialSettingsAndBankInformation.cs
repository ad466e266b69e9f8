/*
 * Copies financial settings and supplier bank information onto procurement contract documents, and
 * provides two related steps: registering a contract's buyer–supplier pair in an opportunity
 * dossier, and fetching step metadata for an action on a document. Financial fields are copied one
 * by one onto the target's FinancialSettings, which is created if missing. Attached documents
 * referenced by id are not shared: each is cloned as a new document owned by the target contract,
 * and the target stores the clone's id. Bank information on a contract modification is replaced by
 * deleting the existing entries and adding new-marked clones of the source entries. Step metadata
 * is read inside a BusinessTransaction run as the system user and company.
 */
using System;
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {

        /// <summary>
        /// Does nothing unless the target is a ProcurementContract, so other IProcedureDocument
        /// types are left unchanged. financialSettings must not be null, because its fields are
        /// read without a check.
        /// </summary>
        private void UpdateProcurementContractFinancialSettings(FinancialSettings financialSettings, IProcedureDocument targetContract)
        {
            if (targetContract is ProcurementContract)
            {

                // Creates the settings object so that the field copies below have somewhere to go.
                if (((ProcurementContract)targetContract).FinancialSettings == null)
                {
                    ((ProcurementContract)targetContract).FinancialSettings = new FinancialSettings();
                }

                ((ProcurementContract)targetContract).FinancialSettings.AdvancePayBankAccount = financialSettings.AdvancePayBankAccount;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePayIndependentProperty = financialSettings.AdvancePayIndependentProperty;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePayOtherCheck = financialSettings.AdvancePayOtherCheck;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePayOtherDescription = financialSettings.AdvancePayOtherDescription;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePayments = financialSettings.AdvancePayments;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePaymentsPercentage = financialSettings.AdvancePaymentsPercentage;
                ((ProcurementContract)targetContract).FinancialSettings.AdvancePaymentsEditable = financialSettings.AdvancePaymentsEditable;
                ((ProcurementContract)targetContract).FinancialSettings.FiduciaryEntityCode = financialSettings.FiduciaryEntityCode;
                ((ProcurementContract)targetContract).FinancialSettings.FiduciaryEntityAccountNumber = financialSettings.FiduciaryEntityAccountNumber;
                ((ProcurementContract)targetContract).FinancialSettings.FiduciaryEntityNIT = financialSettings.FiduciaryEntityNIT;
                ((ProcurementContract)targetContract).FinancialSettings.InvoicesRegisteredBySupplier = financialSettings.InvoicesRegisteredBySupplier;
                ((ProcurementContract)targetContract).FinancialSettings.ProofOfDeposit = financialSettings.ProofOfDeposit;
                ((ProcurementContract)targetContract).FinancialSettings.ProofOfDepositDocumentUploadInSalesContract = financialSettings.ProofOfDepositDocumentUploadInSalesContract;
                ((ProcurementContract)targetContract).FinancialSettings.ProofOfDepositWarrantyValue = financialSettings.ProofOfDepositWarrantyValue;
                ((ProcurementContract)targetContract).FinancialSettings.Warranties = financialSettings.Warranties;
                ((ProcurementContract)targetContract).FinancialSettings.WarrantiesDeliveryDate = financialSettings.WarrantiesDeliveryDate;
                ((ProcurementContract)targetContract).FinancialSettings.WarrantiesManagedbySupplier = financialSettings.WarrantiesManagedbySupplier;

                // Each non-null document id goes through the same steps: load the source document,
                // clone it as a new entity with its parents cleared, give it a single owner
                // pointing at the target contract's UniqueIdentifier, persist it, and store the
                // clone's id in place of the source id.
                if (financialSettings.AdvancePaymentOtherDocumentId != null)
                {
                    Document originalOther = Document.Repository.GetById((long)financialSettings.AdvancePaymentOtherDocumentId);
                    Document newOther = originalOther.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    // The owner list is replaced rather than appended to, so the copy is owned
                    // only by the target contract.
                    newOther.Owners = new EntityList<Owner>();
                    newOther.Owners.Add(new Owner()
                    {
                        Code = ((ProcurementContract)targetContract).UniqueIdentifier,
                        OwnerType = "ProcurementContract"
                    });
                    // Persist runs before Id is read, so the id written to the settings is the one
                    // of the saved copy.
                    newOther.Persist();
                    ((ProcurementContract)targetContract).FinancialSettings.AdvancePaymentOtherDocumentId = newOther.Id;
                }
                // Uses the same clone-and-reown steps for the proof-of-deposit document.
                if (financialSettings.ProofOfDepositDocumentId != null)
                {
                    Document originalDoc = Document.Repository.GetById((long)financialSettings.ProofOfDepositDocumentId);
                    Document newDoc = originalDoc.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    newDoc.Owners = new EntityList<Owner>();
                    newDoc.Owners.Add(new Owner()
                    {
                        Code = ((ProcurementContract)targetContract).UniqueIdentifier,
                        OwnerType = "ProcurementContract"
                    }
                    );
                    newDoc.Persist();
                    ((ProcurementContract)targetContract).FinancialSettings.ProofOfDepositDocumentId = newDoc.Id;
                }
                // Uses the same clone-and-reown steps for the fiduciary entity attachment.
                if (financialSettings.FiduciaryEntityAttachmentId != null)
                {
                    Document originalDoc = Document.Repository.GetById((long)financialSettings.FiduciaryEntityAttachmentId);
                    Document newDoc = originalDoc.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });
                    newDoc.Owners = new EntityList<Owner>();
                    newDoc.Owners.Add(new Owner()
                    {
                        Code = ((ProcurementContract)targetContract).UniqueIdentifier,
                        OwnerType = "ProcurementContract"
                    }
                    );
                    newDoc.Persist();
                    ((ProcurementContract)targetContract).FinancialSettings.FiduciaryEntityAttachmentId = newDoc.Id;
                }
                ((ProcurementContract)targetContract).FinancialSettings.ProofOfDepositWarrantyValue = financialSettings.ProofOfDepositWarrantyValue;

            }
        }
        /// <summary>
        /// For an external proposal or counterproposal, makes sure an opportunity dossier exists
        /// for the contract's PPI and supplier company code, and moves its interest state to
        /// InOpportunity. It is static and reads no instance state.
        /// </summary>
        private static void CreateOpportunityDossier(Fenlalio.CommonLibrary.Entities.Communications.InboxItem item, string responsibleUserAndApp, ProcurementContract contract)
        {

            // If the contract, its PPI, its supplier or the supplier's company code is null, the
            // method returns without doing anything.
            if (contract != null && contract.PPI != null && contract.Supplier != null && contract.Supplier.CompanyCode != null)
            {
                // Only external proposals and counterproposals qualify. A null flag counts as
                // false.
                if ((contract.IsExternalProposal != null && contract.IsExternalProposal == true) || (contract.IsCounterProposal != null && contract.IsCounterProposal == true))
                {
                    // The lookup result, which may not be a dossier yet, is passed to
                    // CreateOpportunityDossierForMatchOfInterest. The dossier that call returns is
                    // the one used from here on.
                    OpportunityDossier od = OpportunityDossier.Repository.GetOpportunityDossierByBuyerPPIAndSupplierCode(contract.PPI, contract.Supplier.CompanyCode);
                    od = InitOpportunityWorkAreaModelBusinessTransaction.CreateOpportunityDossierForMatchOfInterest(od, contract.PPI, contract.Supplier.CompanyCode, true);
                    // A dossier with no interest state is left as it is.
                    if (od.InterestState != null)
                    {
                        // The update goes through the repository by id, so the in-memory od keeps
                        // its old InterestState.
                        if (od.InterestState != RelatedPPIStateEnum.InOpportunity)
                        {
                            OpportunityDossier.Repository.UpdateOpportunityDossierInterestState(od.Id, RelatedPPIStateEnum.InOpportunity);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Resolves the document's procedure profile instance, reads the step metadata for the
        /// document inside a system business transaction, and tags the result with the action name.
        /// If doc is null, it returns null.
        /// </summary>
        private AlneDex.Entities.Marketplace.ProcedureProfile.StepMetaData ExecuteDocumentAction(AlneDex.Entities.Marketplace.Tendering.IProcedureDocument doc, ActionTypeName action)
        {
            AlneDex.Entities.Marketplace.ProcedureProfile.StepMetaData metaInfo = null;
            if (doc != null)
            {
                // The procedure profile instance is found by the document's PPI unique identifier.
                AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance ppi = AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance.Repository.GetProcedureProfileInstanceByUniqueIdentifier(doc.PPI);

                // The business transaction is identified by the full type name of
                // ProcedureProfileHelper.
                string path = typeof(AlneDex.ProcurementProcedureProfile.Engine.Entities.ProcedureProfileHelper).FullName;

                ApplicationInfo appInfo = new ApplicationInfo()
                {
                    ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow
                };

                // The session uses the configured system user and system company rather than a
                // caller's identity. The transaction is disposed when the using block ends.
                using (var bt = new BusinessTransaction(path,
                                                        appInfo,
                                                        new SessionInfo()
                                                        {
                                                            ResponsibleUser = CommonSettings.SystemUserCode,
                                                            LoggedCompanyCode = CommonSettings.SystemCompanyCode
                                                        },
                                                        new ProcessInfo(), false))
                {
                    // GetStepMetaData must return a non-null result, because the next line writes
                    // to it without a check.
                    metaInfo = AlneDex.ProcurementProcedureProfile.Engine.Entities.ProcedureProfileHelper.GetStepMetaData(doc, ppi, (IRequestCaller)bt);
                    // The action is stored as its enum member name via ToString.
                    metaInfo.ExecutedActionName = action.ToString();
                }

            }
            return metaInfo;
        }
        /// <summary>
        /// Replaces the bank information on a contract modification with copies of the given
        /// entries. If the target is not a ProcurementContractModification, or its BankInformation
        /// is null, nothing changes. bankInformation must not be null. The ref parameter is never
        /// reassigned here.
        /// </summary>
        private void UpdateProcurementContractModificationBankInformation(EntityList<ContractSupplierBankInformation> bankInformation, ref IProcedureDocument targetContract)
        {
            if (targetContract is ProcurementContractModification && ((ProcurementContractModification)targetContract).BankInformation != null)
            {
                foreach (ContractSupplierBankInformation bank in ((ProcurementContractModification)targetContract).BankInformation)
                {
                    // The existing entries are deleted before the clones are added, so this loop
                    // never reaches the newly added entries.
                    bank.Delete();
                }
                // Each source entry is cloned as new with its parents cleared, so the originals
                // stay attached to their own owner. An empty source leaves the target with only
                // the deleted entries.
                foreach (ContractSupplierBankInformation bank in bankInformation)
                {
                    ((ProcurementContractModification)targetContract).BankInformation.Add(bank.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true }));
                }
            }
        }
    }
}
