/*
 * Removes stale sales contracts once a procurement contract is workflow-approved, and applies
 * procurement contract modifications received from an inbox to the supplier's sales contracts.
 * DeletePastSalesContracts picks sales contracts linked to the procurement contract that belong to
 * another supplier and are not approved. For each one it unlinks the related records and deletes
 * the contract inside a transaction scope, then writes a BTLog entry through
 * deleteSalesContractLog. RemoveCessionModificationSent filters a modification list in place. The
 * two static methods deserialize a modification from content data, build application and session
 * info from the inbox item, and run a business transaction.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Helpers;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.ExternalIntegration;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        private void DeletePastSalesContracts(ProcurementContract procurementContract)
        {
            // Nothing happens unless the base state is Draft and the State string is exactly
            // "WorkflowApproved". Sales contracts are looked up by the procurement contract's
            // unique identifier.
            if (procurementContract.BaseState == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Draft && procurementContract.State == "WorkflowApproved")
            {
                EntityList<SalesContract> salesContracts = SalesContract.Repository.GetSalesContractsByProcurementContractUniqueIdentifier(procurementContract.UniqueIdentifier);

                if (salesContracts.IsNullOrEmpty())
                {
                    return;
                }

                // A candidate has a supplier company code that differs from the procurement
                // contract's supplier, and a base state other than Approved. Example: current
                // supplier A, with sales contracts for A (draft), B (draft) and C (approved),
                // selects only B.
                var notCurrentSalesContracts = new EntityList<SalesContract>(salesContracts.Where(sc => sc.SupplierCompany.Code != procurementContract.Supplier.CompanyCode && sc.BaseState != SalesContractStateEnum.Approved
                    ));

                if (notCurrentSalesContracts.IsNullOrEmpty())
                {
                    return;
                }

                // Declared outside the try so the catch block can report the contract that was
                // being processed when the exception was thrown.
                string message = string.Empty;
                SalesContract salesContract = null;
                // One try wraps the whole loop, so an exception stops the remaining candidates
                // from being processed. Scopes that already completed for earlier contracts are
                // not undone here.
                try
                {
                    foreach (SalesContract scont in notCurrentSalesContracts)
                    {
                        salesContract = scont;
                        // Each related record is loaded only when the reference exists and has a
                        // positive Id. A null local therefore means there is nothing to unlink for
                        // that relation.
                        SPGRIntegration sPGRIntegration = null;
                        if (scont.SPGRIntegration != null && scont.SPGRIntegration.Id > 0)
                        {
                            sPGRIntegration = SPGRIntegration.Repository.GetById(scont.SPGRIntegration.Id);
                        }
                        SIIFIntegration sIIFIntegration = null;
                        if (scont.SIIFIntegration != null && scont.SIIFIntegration.Id > 0)
                        {
                            sIIFIntegration = SIIFIntegration.Repository.GetById(scont.SIIFIntegration.Id);
                        }
                        FinancialSettings financialSettings = null;
                        if (scont.FinancialSettings != null && scont.FinancialSettings.Id > 0)
                        {
                            financialSettings = FinancialSettings.Repository.GetById(scont.FinancialSettings.Id);
                        }

                        // The bank information entries are copied into a separate list because the
                        // transaction below sets scont.ContractSupplierBankInformation to null.
                        // The copy keeps every entry reachable so each one can be unlinked and
                        // saved.
                        EntityList<ContractSupplierBankInformation> contractSupplierBankInformation = new EntityList<ContractSupplierBankInformation>();
                        if (scont.ContractSupplierBankInformation != null && scont.ContractSupplierBankInformation.Count > 0)
                        {
                            foreach (ContractSupplierBankInformation bankInfo in scont.ContractSupplierBankInformation)
                            {
                                contractSupplierBankInformation.Add(bankInfo);
                            }
                        }

                        SIIFCommitmentIntegration sIIFCommitmentIntegration = null;
                        if (scont.SIIFCommitmentIntegration != null && scont.SIIFCommitmentIntegration.Id > 0)
                        {
                            sIIFCommitmentIntegration = SIIFCommitmentIntegration.Repository.GetById(scont.SIIFCommitmentIntegration.Id);
                        }

                        ReplyEnvelope replyEnvelope = null;
                        if (scont.ContractReplyEnvelopes != null && scont.ContractReplyEnvelopes.Id > 0)
                        {
                            replyEnvelope = ReplyEnvelope.Repository.GetById(scont.ContractReplyEnvelopes.Id);
                        }

                        // Contract data and approval users are fetched by the sales contract id
                        // rather than through a reference on scont.
                        ContractData contractData = ContractData.Repository.BySalesContractData(scont.Id);
                        EntityList<SalesContractApprovalUser> salesContractApprovalUser = SalesContractApprovalUser.Repository.BySalesContractSupplierApprovalUsers(scont.Id);

                        // The unlinking saves and the delete commit together only if Complete is
                        // reached. If any step throws first, disposing the scope rolls them back.
                        // With Required, an ambient transaction is joined if one exists.
                        using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                        {
                            // For each related record, the reference on both sides is cleared and
                            // the record is saved. This leaves the record in place but no longer
                            // pointing at the sales contract that is about to be deleted.
                            if (sPGRIntegration != null)
                            {
                                scont.SPGRIntegration = null;
                                sPGRIntegration.SalesContractSPGRIntegration = null;
                                SPGRIntegration.Repository.Save(sPGRIntegration);
                            }
                            if (sIIFIntegration != null)
                            {
                                scont.SIIFIntegration = null;
                                sIIFIntegration.SalesContractSIIFIntegration = null;
                                SIIFIntegration.Repository.Save(sIIFIntegration);
                            }
                            if (financialSettings != null)
                            {
                                scont.FinancialSettings = null;
                                financialSettings.SalesContractFinancialSettings = null;
                                FinancialSettings.Repository.Save(financialSettings);
                            }
                            if (contractSupplierBankInformation != null && contractSupplierBankInformation.Count > 0)
                            {
                                foreach (ContractSupplierBankInformation bankInfo in contractSupplierBankInformation)
                                {
                                    scont.ContractSupplierBankInformation = null;
                                    bankInfo.SalesContractContractSupplierBankInformation = null;
                                    ContractSupplierBankInformation.Repository.Save(bankInfo);
                                }
                            }
                            if (sIIFCommitmentIntegration != null)
                            {
                                scont.SIIFCommitmentIntegration = null;
                                sIIFCommitmentIntegration.SalesContractSIIFCommitmentIntegration = null;
                                SIIFCommitmentIntegration.Repository.Save(sIIFCommitmentIntegration);
                            }
                            if (replyEnvelope != null)
                            {
                                scont.ContractReplyEnvelopes = null;
                                replyEnvelope.SalesContractContractReplyEnvelopes = null;
                                ReplyEnvelope.Repository.Save(replyEnvelope);
                            }
                            // For contract data and approval users, only their own back-reference
                            // is cleared, because scont holds no reference that is reset for them.
                            if (contractData != null)
                            {
                                contractData.SalesContractData = null;
                                ContractData.Repository.Save(contractData);
                            }
                            if (salesContractApprovalUser != null && salesContractApprovalUser.Count > 0)
                            {
                                foreach (SalesContractApprovalUser approvalUser in salesContractApprovalUser)
                                {
                                    approvalUser.SalesContractSupplierApprovalUsers = null;
                                    SalesContractApprovalUser.Repository.Save(approvalUser);
                                }
                            }

                            // The delete and Complete come last, so they run only after every
                            // unlinking save has succeeded.
                            SalesContract.Repository.Delete(scont);
                            scope.Complete();
                        }

                        // A success log is written for each deleted contract after its scope has
                        // closed. createdObjects receives the number of candidates, not one; with
                        // three candidates, each of the three logs records 3.
                        message = "Delete sales contract rejected by Buyer: " +
                            scont.UniqueIdentifier + " - " +
                            scont.SupplierCompany.Code;

                        deleteSalesContractLog(procurementContract, salesContract, success: true, createdObjects: notCurrentSalesContracts.Count, eventDescription: message);
                    }
                }
                catch (Exception ex)
                {
                    // The failure message names the contract that was in progress and includes the
                    // exception's stack trace. It is written both as a failed BTLog and to the
                    // error log.
                    message = "Delete sales contract rejected by Buyer with error: " +
                            salesContract.UniqueIdentifier + " - " +
                            salesContract.SupplierCompany.Code + " - " +
                            ex.StackTrace;

                    deleteSalesContractLog(procurementContract, salesContract, success: false, createdObjects: notCurrentSalesContracts.Count, eventDescription: message);

                    LogHelper.Instance.Error(string.Format("Delete sales contract rejected by Buyer: " + ex.StackTrace));
                }
            }
        }

        /// <summary>
        /// Builds and persists a BTLog entry right away. The responsible user is the procurement
        /// contract's SendToSupplierUserCode and the company is the buyer company code. Result is
        /// Success or Failure from the flag, BillingState is Executed, Updated is false, and each
        /// entry gets a fresh Guid.
        /// </summary>
        private void deleteSalesContractLog(ProcurementContract procurementContract, SalesContract salesContract,
            bool success, int createdObjects, string eventDescription)
        {
            BTLog btLog = new BTLog();

            btLog.Name = "Fenlalio.Communication.Library.ContractConsumerAgent";
            btLog.ResponsibleUserName = procurementContract.SendToSupplierUserCode;
            btLog.CompanyCode = procurementContract.BuyerCompanyCode;
            btLog.ClientApplicationName = "ContractConsumerAgent";
            btLog.ClientApplicationDateTime = DateTime.UtcNow;
            btLog.Result = (success) ? BTResultEnum.Success : BTResultEnum.Failure;
            btLog.BillingState = BTBillingStateEnum.Executed;
            btLog.CreatedObjects = createdObjects;
            btLog.Updated = false;
            // The log's Id takes the sales contract's id, so every entry for one sales contract
            // carries the same Id and is told apart by UniqueId.
            btLog.Id = salesContract.Id;
            btLog.UniqueId = Guid.NewGuid();
            btLog.EventDescription = eventDescription;
            // The buyer-side and supplier-side process codes come from the PPI of the procurement
            // contract and of the sales contract.
            btLog.ProcessCodeBuyerSide = procurementContract.PPI;
            btLog.ProcessCodeSupplierSide = salesContract.PPI;

            btLog.Persist();
        }

        /// <summary>
        /// Mutates the list passed in and returns that same instance. A modification is removed
        /// only when its type is CessionByBuyer and its base state is Sent or Initial. Example: a
        /// CessionByBuyer in Sent is dropped, while a CessionByBuyer in any other state, or any
        /// other type in Sent, is kept.
        /// </summary>
        private EntityList<ProcurementContractModification> RemoveCessionModificationSent(EntityList<ProcurementContractModification> modifications)
        {
            modifications.RemoveAll(mod => (mod.Type == ProcurementContractModificationTypeEnum.CessionByBuyer
            && new List<ProcurementContractModificationStateEnum>
            {
                ProcurementContractModificationStateEnum.Sent,
                ProcurementContractModificationStateEnum.Initial
            }.Contains(mod.BaseState)));

            return modifications;
        }

        /// <summary>
        /// The non-compliance produced by deserialization is not passed on here.
        /// supplierCompanyCode is a fallback: it is applied only when a modification was
        /// deserialized and carries no supplier company code of its own. A null modification still
        /// goes to the transaction unchanged.
        /// </summary>
        private static void CreateOrUpdateSalesContractModification(InboxItem item, string responsibleUserAndApp, string contentData,
            bool originatedInContractCession = false, string supplierCompanyCode = null)
        {
            ProcurementContractNonCompliance procurementContractNonCompliance = null;

            var modification = ProcurementContractModificationHelper.DeserializeProcurementContractModification(contentData, ref procurementContractNonCompliance);
            if (modification != null && modification.SupplierCompanyCode == null && supplierCompanyCode != null)
                modification.SupplierCompanyCode = supplierCompanyCode;

            // The application name comes from CommonSettings, and the timestamp is taken in UTC at
            // call time.
            var appInfo = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };

            // The session acts as the given responsible user, in the company of the inbox item.
            var sessionInfo = new SessionInfo()
            {
                ResponsibleUser = responsibleUserAndApp,
                LoggedCompanyCode = item.CompanyCode
            };

            using (var businessTransaction = new CreateOrUpdateSalesContractModificationBusinessTransaction(
                appInfo, sessionInfo, new ProcessInfo()))
            {
                // ModificationPublishedByBuyer is always false on this path. The cession flag is
                // passed through from the caller and defaults to false.
                businessTransaction.Input = new CreateOrUpdateSalesContractModificationBusinessTransactionInput()
                {
                    ProcurementContractModification = modification,
                    ModificationPublishedByBuyer = false,
                    OriginatedInContractCession = originatedInContractCession
                };

                // Execute runs inside the using block, so the transaction object is disposed as
                // soon as execution and the output read finish.
                businessTransaction.Execute();

                var ss = businessTransaction.Output.SalesContractModification.UniqueIdentifier;
            }
        }

        /// <summary>
        /// Unlike CreateOrUpdateSalesContractModification, this method passes the deserialized
        /// non-compliance along with the modification and has no supplier code fallback.
        /// </summary>
        private static void UpdateSalesContractFromProcurementContractModification(InboxItem item,
            string responsibleUserAndApp, string contentData, bool originatedInContractCession = false)
        {
            ProcurementContractNonCompliance procurementContractNonCompliance = null;

            var modification = ProcurementContractModificationHelper.DeserializeProcurementContractModification(contentData, ref procurementContractNonCompliance);

            var appInfo = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };

            var sessionInfo = new SessionInfo()
            {
                ResponsibleUser = responsibleUserAndApp,
                LoggedCompanyCode = item.CompanyCode
            };

            using (var businessTransaction = new UpdateSalesContractFromProcurementContractModificationBusinessTransaction(
                appInfo, sessionInfo, new ProcessInfo()))
            {
                // OnlyRaiseEvent is false, and the cession flag comes from the caller, defaulting
                // to false.
                businessTransaction.Input = new UpdateSalesContractFromProcurementContractModificationBusinessTransactionInput()
                {
                    ProcurementContractModification = modification,
                    ProcurementContractNonCompliance = procurementContractNonCompliance,
                    OnlyRaiseEvent = false,
                    OriginatedInContractCession = originatedInContractCession
                };

                // The transaction is disposed when the using block ends, whether Execute returns
                // normally or throws.
                businessTransaction.Execute();
            }
        }
    }
}
