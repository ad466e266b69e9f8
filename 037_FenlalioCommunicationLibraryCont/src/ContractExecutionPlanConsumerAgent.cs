/*
 * Forwards buyer-side changes to a contract's execution plan to the supplier side. The item's
 * content is turned by ContractExecutionPlanHelper into execution lines, plus, through ref
 * parameters, the procurement contract identifier, the updated plans and the execution type. When
 * there is any line or plan, one supplier update transaction runs for the supplier company named
 * by the first recipient's Code field. Success is reported for all recipients in every case.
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

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    #region Consumer of InboxItems Base Methods

    public class ContractExecutionPlanConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            String loggedUserCode = CommonSettings.SystemUserCode;
            // This is read before the content class check, so First() runs for every item and
            // needs at least one recipient. The Code field's value is used below as the supplier
            // company code.
            CommunicationAddressField field = targetRecipients.First().Fields.FirstOrDefault(fld => fld.Name == AddressFieldNameEnum.Code);


            if (item.ContentClassName == "AlneDex.Entities.Marketplace.TenderingSupport.ContractExecutionPlan")
            {
                String contractIdentifier = null;
                EntityList<AlneDex.Entities.Marketplace.TenderingSupport.ContractExecutionPlan> buyerUpdatedPlans = new EntityList<AlneDex.Entities.Marketplace.TenderingSupport.ContractExecutionPlan>();
                // Percentage is kept only if the helper leaves this ref argument unchanged.
                ContractExecutionTypeEnum buyerUpdatedType = ContractExecutionTypeEnum.Percentage;

                EntityList<BusinessItemLine> executionLines =
                    ContractExecutionPlanHelper.DeserializeLines(item.ContentData, ref contractIdentifier, ref buyerUpdatedPlans, ref buyerUpdatedType);


                // && binds tighter than ||, so the transaction runs when either the lines or the
                // plans are non-empty. For example, it runs with zero lines and one plan.
                if (executionLines != null && executionLines.Any() || buyerUpdatedPlans != null && buyerUpdatedPlans.Any())
                {

                    using (UpdateSupplierContractExecutionPlansBusinessTransaction actualizarPlanos = new UpdateSupplierContractExecutionPlansBusinessTransaction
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
                        // The supplier company comes from the recipient's Code field, and the
                        // contract comes from the identifier the helper filled in.
                        Input = new UpdateSupplierContractExecutionPlansBusinessTransactionInput()
                        {
                            BuyerUpdatedLines = executionLines,
                            BuyerUpdatedPlans = buyerUpdatedPlans,
                            ProcurementContractUniqueIdentifier = contractIdentifier,
                            SupplierCompanyCode = field.Value,
                            ContractExecutionType = buyerUpdatedType
                        }

                    })
                    {
                        actualizarPlanos.Execute();
                    }
                }
            }

            // Success is returned even when the content class did not match or when there was
            // nothing to update.
            return base.AddSuccessToProcessReportList(targetRecipients);
        }
    }

    #endregion
}
