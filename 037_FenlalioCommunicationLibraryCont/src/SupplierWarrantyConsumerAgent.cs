/*
 * Takes one inbox item that carries serialized supplier warranties and records it as the
 * counterpart warranty on the other side of the contract. ProcessItem matches the content class
 * name and deserializes the warranty together with its procurement contract identifier. It then
 * runs the buyer-warranty or the supplier-warranty create-or-update transaction, chosen by the
 * warranty's buyer-side flag. Each transaction runs as the configured system user for the item's
 * company and is disposed after it executes. The recipients are reported as successful whether or
 * not anything was processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.BLTemplate.Entities.Helpers;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public class SupplierWarrantyConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            var currentUser = CommonSettings.SystemUserCode;

            // First throws if there are no recipients. A missing Code field yields null here,
            // which fails only in the buyer-side branch that reads its Value.
            var supplierCompanyCodeField = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name == AddressFieldNameEnum.Code);


            // Only content whose class name equals the full name of SupplierWarranties is handled,
            // and anything else goes straight to the success report.
            if (item.ContentClassName == typeof(SupplierWarranties).ToString())
            {
                string procurementContractUniqueIdentifier = null;

                var warranty = SupplierWarrantyHelper.DeserializeSupplierWarranty(item.ContentData, out procurementContractUniqueIdentifier);

                // A warranty not issued by the buyer is saved as the buyer's copy, linked only by
                // the contract identifier.
                if (!warranty.IsBuyerSide)
                {
                    var appInfo = new ApplicationInfo() { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow };
                    var session = new SessionInfo { ResponsibleUser = currentUser, LoggedCompanyCode = item.CompanyCode };
                    using (CreateOrUpdateBuyerWarrantyBusinessTransaction tran = new CreateOrUpdateBuyerWarrantyBusinessTransaction(appInfo, session, new ProcessInfo()))
                    { 
                    tran.Input = new CreateOrUpdateBuyerWarrantyBusinessTransactionInput()
                        {
                            SupplierWarranty = warranty,      
                            ProcurementContractUniqueIdentifier=procurementContractUniqueIdentifier
                        };
                    tran.Execute();
                    }
                }
                else if (warranty.IsBuyerSide)
                {
                    var appInfo = new ApplicationInfo() { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow };
                    var session = new SessionInfo { ResponsibleUser = currentUser, LoggedCompanyCode = item.CompanyCode };
                    using (CreateOrUpdateSupplierWarrantyBusinessTransaction tran = new CreateOrUpdateSupplierWarrantyBusinessTransaction(appInfo, session, new ProcessInfo()))
                    { 
                    tran.Input = new CreateOrUpdateSupplierWarrantyBusinessTransactionInput()
                        {
                            BuyerWarranty = warranty,
                            ProcurementContractUniqueIdentifier = procurementContractUniqueIdentifier,
                            SupplierCompanyCode = supplierCompanyCodeField.Value
                        };
                    tran.Execute();

                    }
                }
            }

            // This is reached after a transaction completes or when the content class did not
            // match; an exception from Execute skips it.
            return AddSuccessToProcessReportList(targetRecipients);
        }
    }
}
