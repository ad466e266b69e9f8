/*
 * Takes one inbox item that carries a serialized contract invoice and records it as the
 * counterpart invoice on the other side of the contract. ProcessItem checks the item's content
 * class name and deserializes the invoice, the procurement contract identifier and the
 * amortization-plan flag. It then runs the buyer-invoice or the supplier-invoice create-or-update
 * transaction, depending on which side issued the invoice. The transaction runs as the configured
 * system user for the item's company. Success is reported for the target recipients in every case,
 * including when the content class does not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.ContractsManagement.Entities.Helpers;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public class ContractInvoiceConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            var currentUser = CommonSettings.SystemUserCode;

            // This is read before any branch runs. First throws on an empty recipient list, and
            // the field is null if the first recipient has no Code field, which only matters on
            // the buyer-side path where its Value is read.
            var supplierCompanyCodeField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name == AddressFieldNameEnum.Code);

            // The full type name must match exactly, so other content skips all processing but
            // still reaches the success report below.
            if (item.ContentClassName == typeof(ContractInvoice).ToString())
            {
                //Get and process the received entity
                string procurementContractUniqueIdentifier = null;
                bool isCreatedFromContractAmortizationPlan = false;
                // Both out values come from the same payload and are handed on unchanged to
                // whichever transaction runs.
                ContractInvoice invoice = ContractInvoiceHelper.DeserializeContractInvoice(item.ContentData, out procurementContractUniqueIdentifier, out isCreatedFromContractAmortizationPlan);

                // An invoice not issued by the buyer is stored as the buyer's copy, and the
                // supplier code and amortization flag are not passed on this path.
                if (!invoice.IsBuyerSide)
                {
                    var appInfo = new ApplicationInfo() { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow };
                    var session = new SessionInfo { ResponsibleUser = currentUser, LoggedCompanyCode = item.CompanyCode };
                    using (CreateOrUpdateBuyerInvoiceBusinessTransaction tran = new CreateOrUpdateBuyerInvoiceBusinessTransaction(appInfo, session, new ProcessInfo()))
                    { 
                    tran.Input = new CreateOrUpdateBuyerInvoiceBusinessTransactionInput()
                    {
                        SupplierInvoice = invoice,
                        ProcurementContractUniqueIdentifier = procurementContractUniqueIdentifier
                    };
                    // Execute runs inside the using block, so the transaction is disposed even if
                    // it throws.
                    tran.Execute();
                    }
                }
                else if (invoice.IsBuyerSide)
                {
                    var appInfo = new ApplicationInfo() { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow };
                    var session = new SessionInfo { ResponsibleUser = currentUser, LoggedCompanyCode = item.CompanyCode };
                    using (CreateOrUpdateSupplierInvoiceBusinessTransaction tran = new CreateOrUpdateSupplierInvoiceBusinessTransaction(appInfo, session, new ProcessInfo()))
                    { 
                    tran.Input = new CreateOrUpdateSupplierInvoiceBusinessTransactionInput()
                        {
                            BuyerInvoice = invoice,
                            ProcurementContractUniqueIdentifier = procurementContractUniqueIdentifier,
                            SupplierCompanyCode = supplierCompanyCodeField.Value,
                            IsFromAmortizationPlan = isCreatedFromContractAmortizationPlan
                        };
                    tran.Execute();
                    }
                }
            }


            return AddSuccessToProcessReportList(targetRecipients);
        }
    }
}
