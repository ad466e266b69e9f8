/*
 * Applies contract document changes carried by an inbox item to either a procurement contract or a
 * matching sales contract. The item's XML is deserialized into a DataToBeModifiedOnTheContract,
 * and its FromToSupplier flag picks the side. When the flag is set, the buyer document transaction
 * runs, and then final documents are saved and the contract version is incremented if no execution
 * documents changed. Otherwise, the sales contract for the first recipient's code gets the
 * supplier document transaction, a sales contract modification transaction and a version bump.
 * Each transaction is built with the system user and the item's company code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;


using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Common;

using AlneDex.ContractsManagement.Entities.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.ExternalIntegration;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    #region Consumer of InboxItems Base Methods

    public class ContractDocumentConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// Handles one inbox item and reports success for every target recipient. Items that are
        /// not contract documents are passed over with no change. A contract document with no
        /// matching sales contract is also passed over with no change.
        /// </summary>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // Every transaction below runs as the configured system user, not as a user taken from
            // the item.
            String loggedUserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode;

            // Only items whose content class is exactly "ContractDocument" are processed; any
            // other item goes straight to the success report.
            if (item.ContentClassName.Equals("ContractDocument"))
            {
                String contractUniqueIdentifier = null;
                Boolean fromOrToSupplier = false;

                DataToBeModifiedOnTheContract inputContract = new DataToBeModifiedOnTheContract();
                // Every value used below comes from this one XML payload: the contract identifier,
                // the side flag, the document lists and the integration and approver data.
                inputContract.DeserializeFromXml(item.ContentData);

                fromOrToSupplier = inputContract.FromToSupplier;
                contractUniqueIdentifier = inputContract.ContractUniqueIdentifier;
                EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> documentsAdded = inputContract.ContractExecutionDocumentsAdded;
                EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> documentsRemoved = inputContract.ContractExecutionDocumentsRemoved;
                EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> documentsUpdated = inputContract.ContractExecutionDocumentsUpdated;

                EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> finalDocuments = inputContract.ContractFinalDocuments;

                // True only when the added, removed and updated lists are all empty. For example,
                // a message with no execution document edits but with two final documents sets
                // this to true.
                Boolean noExecutionDocumentChanges = (!documentsAdded.Any() && !documentsRemoved.Any() && !documentsUpdated.Any());


                // Set means the change is applied on the procurement contract; clear means it is
                // applied on the supplier's sales contract.
                if (fromOrToSupplier)
                {
                    AddOrRemoveBuyerContractDocumentBusinessTransactionInput buyerInput = new AddOrRemoveBuyerContractDocumentBusinessTransactionInput()
                    {
                        AddDocuments = documentsAdded,
                        RemoveDocuments = documentsRemoved,
                        UpdateDocuments = documentsUpdated,
                        ProcurementContractUniqueIdentifier = contractUniqueIdentifier
                    };

                    // Each transaction gets a fresh ApplicationInfo stamped with the current UTC
                    // time and a SessionInfo for the system user and the item's company. The using
                    // block disposes it right after Execute.
                    using (AddOrRemoveBuyerContractDocumentBusinessTransaction buyerDocuments = new AddOrRemoveBuyerContractDocumentBusinessTransaction
                    (
                        new ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        },
                        new SessionInfo()
                        {
                            ResponsibleUser = loggedUserCode,
                            LoggedCompanyCode = item.CompanyCode
                        },
                        new ProcessInfo()
                    )
                    {
                        Input = buyerInput
                    })
                    {
                        // This runs even when all three document lists are empty.
                        buyerDocuments.Execute();
                    }

                    // Final documents are saved and the version is raised only when the message
                    // carried no execution document changes. A message with any added, removed or
                    // updated document leaves the final documents and the version as they are.
                    if (noExecutionDocumentChanges)
                    {
                        SaveContractFinalDocumentsOnProcurementContractBusinessTransactionInput finalDocumentsInput = new SaveContractFinalDocumentsOnProcurementContractBusinessTransactionInput()
                        {
                            ContractFinalDocuments = finalDocuments,
                            ProcurementContractUniqueIdentifier = contractUniqueIdentifier
                        };

                        using (SaveContractFinalDocumentsOnProcurementContractBusinessTransaction saveFinalDocuments = new SaveContractFinalDocumentsOnProcurementContractBusinessTransaction
                        (
                            new ApplicationInfo()
                            {
                                ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                ClientApplicationDateTime = DateTime.UtcNow
                            },
                            new SessionInfo()
                            {
                                ResponsibleUser = loggedUserCode,
                                LoggedCompanyCode = item.CompanyCode
                            },
                            new ProcessInfo()
                        )
                        {
                            Input = finalDocumentsInput
                        })
                        {
                            saveFinalDocuments.Execute();
                        }

                        //incrementar Versao do contrato
                        ProcurementContract.Repository.IncrementVersionNumber(contractUniqueIdentifier);
                    }
                }

                else if(!fromOrToSupplier)
                {
                    // Takes the Code field of the first recipient only. At least one recipient is
                    // expected, and it should carry a Code field, because field.Value is read on
                    // the next line.
                    CommunicationAddressField field = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name == AddressFieldNameEnum.Code);

                    // The sales contract is found from the procurement contract identifier
                    // together with the recipient's code. If none matches, nothing is changed and
                    // the item still reports success.
                    SalesContract salesCont = SalesContract.Repository.GetSalesContractForProcurementContract(contractUniqueIdentifier, field.Value);
                    
                    if (salesCont != null)
                    {
                        // Starts as an empty list and is replaced only when the message has at
                        // least one final document, so the save below never receives a null or
                        // empty payload list from here.
                        EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> docsFinal = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document>();
                        // Both integration objects start as new instances and are replaced only
                        // when the message supplies them. The save therefore always gets non-null
                        // SIIF values, while SPGRIntegrationToUpdate is passed through as it came,
                        // possibly null.
                        SIIFIntegration integrationePublico = new SIIFIntegration();
                        SIIFCommitmentIntegration compromissoPublico = new SIIFCommitmentIntegration();

                        //docs finais
                        if (inputContract.ContractFinalDocuments != null && inputContract.ContractFinalDocuments.Count > 0)
                        {
                            docsFinal = inputContract.ContractFinalDocuments;
                        }

                        //PC
                        if (inputContract.SIIFIntegrationToUpdate !=null)
                        {
                            integrationePublico = inputContract.SIIFIntegrationToUpdate;
                        }

                        //AA
                        if (inputContract.SIIFCommitmentIntegrationToUpdate !=null)
                        {
                            compromissoPublico = inputContract.SIIFCommitmentIntegrationToUpdate;
                        }

                        //actualiza o saco do SazoDyna
                        AddOrRemoveSupplierContractDocumentBusinessTransactionInput sacoInput = new AddOrRemoveSupplierContractDocumentBusinessTransactionInput()
                        {
                            AddDocuments = documentsAdded,
                            RemoveDocuments = documentsRemoved,
                            UpdateDocuments = documentsUpdated,
                            SalesContractUniqueIdentifier = salesCont.UniqueIdentifier
                        };

                        // The document add, remove and update step runs before the sales contract
                        // modification save, and both run before the version bump.
                        using (AddOrRemoveSupplierContractDocumentBusinessTransaction saco = new AddOrRemoveSupplierContractDocumentBusinessTransaction
                                    (
                                    new ApplicationInfo()
                                    {
                                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                        ClientApplicationDateTime = DateTime.UtcNow
                                    },
                                    new SessionInfo()
                                    {
                                        ResponsibleUser = loggedUserCode,
                                        LoggedCompanyCode = item.CompanyCode
                                    },
                                    new ProcessInfo()
                                    )
                                {
                                    Input = sacoInput
                                })
                        {
                            saco.Execute();
                        }

                        // Copies the expenditure approver, supervisor, payment authorization and
                        // assignation data from the message. The WasChanged flags travel with
                        // their values unchanged.
                        SaveModificationsOnSalesContractBusinessTransactionInput input = new SaveModificationsOnSalesContractBusinessTransactionInput
                        {
                            SalesContractUniqueIdentifier = salesCont.UniqueIdentifier,
                            ContractFinalDocuments = docsFinal,
                            SPGRIntegration = inputContract.SPGRIntegrationToUpdate,
                            SIIFIntegration = integrationePublico,
                            SIIFCommitmentIntegration = compromissoPublico,
                            ExpenditureWasChanged = inputContract.ExpenditureWasChanged,
                            ExpenditureApproverDocumentNumber = inputContract.ExpenditureApproverDocumentNumber,
                            ExpenditureApproverName = inputContract.ExpenditureApproverName,
                            ExpenditureApproverTypeOfDocument = inputContract.ExpenditureApproverTypeOfDocument,
                            SupervisorWasChanged = inputContract.SupervisorWasChanged,
                            SupervisorDocumentNumber = inputContract.SupervisorDocumentNumber,
                            SupervisorName = inputContract.SupervisorName,
                            SupervisorTypeOfDocument = inputContract.SupervisorTypeOfDocument,
                            ResponsiblesForPaymentAuthorization = inputContract.ResponsiblesForPaymentAuthorization,
                            AssignationHistory = inputContract.AssignationHistory
                        };

                        using (SaveModificationsOnSalesContractBusinessTransaction transaction2 = new SaveModificationsOnSalesContractBusinessTransaction
                        (
                            new ApplicationInfo()
                            {
                                ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                ClientApplicationDateTime = DateTime.UtcNow
                            },
                            new SessionInfo()
                            {
                                ResponsibleUser = loggedUserCode,
                                LoggedCompanyCode = item.CompanyCode
                            },
                            new ProcessInfo()
                        )
                        {
                            Input = input
                        })
                        {
                            transaction2.Execute();
                        }

                        //incrementor saco existente
                        salesCont.VersionNumber = salesCont.VersionNumber + 1;
                        // The version is raised on the instance loaded before the two transactions
                        // and then saved. For example, version 3 becomes 4 once per processed
                        // message that finds a sales contract.
                        SalesContract.Repository.Save(salesCont);
                    }
                }
                
            }

            // The success report is built from the recipients alone, whichever branch ran or was
            // skipped.
            return base.AddSuccessToProcessReportList(targetRecipients);
        }

    }

    #endregion
}
