/*
 * Handles an inbox item that carries a service provision request for a consumer agent. The item's
 * XML content is turned into a service provision item and run through a service provision business
 * transaction in the current business-transaction context. The transaction's output then becomes
 * one success or error report for the target recipients.
 */
namespace Fenlalio.Communication.Library.FentaRia
{
    using Fenlalio.CommonLibrary.Entities.Communications;
    using System.Collections.Generic;

    public class FentaRia : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            var fenlalioServiceProcessReports = new List<ProcessReport>();
            try
            {
                // Reads the item's XML content as a service provision item; any exception raised
                // here goes to the catch below.
                var serviceProvisionItem = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromXml<Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem>(item.ContentData);

                AlneDex.Entities.Marketplace.Companies.BusinessTransactions.ServiceProvisionBusinessTransactionOuput serviceProvisionBusinessTransactionOuput;
                // The transaction is disposed when the using block ends, so its output is copied
                // into the outer variable first.
                using (var serviceProvisionBusinessTransaction = new AlneDex.Entities.Marketplace.Companies.BusinessTransactions.ServiceProvisionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext))
                {
                    serviceProvisionBusinessTransaction.Input = new AlneDex.Entities.Marketplace.Companies.BusinessTransactions.ServiceProvisionBusinessTransactionInput();
                    serviceProvisionBusinessTransaction.Input.ServiceProvisionItem = serviceProvisionItem;

                    serviceProvisionBusinessTransaction.Execute();
                    serviceProvisionBusinessTransactionOuput = serviceProvisionBusinessTransaction.Output;
                }
                // A null output counts as a failure, the same as an output whose Success flag is
                // false.
                if (serviceProvisionBusinessTransactionOuput != null && serviceProvisionBusinessTransactionOuput.Success)
                {
                    AddSuccessToProcessReportList(fenlalioServiceProcessReports, targetRecipients);
                }
                else
                {
                    // Reports the transaction's own error message when it is present and
                    // non-empty, and otherwise a fixed fallback message.
                    AddErrorsToProcessReportList(fenlalioServiceProcessReports
                                                , targetRecipients
                                                , serviceProvisionBusinessTransactionOuput != null && !string.IsNullOrEmpty(serviceProvisionBusinessTransactionOuput.ErrorMessage) ?
                                                                   serviceProvisionBusinessTransactionOuput.ErrorMessage
                                                                   : "Error calling ServiceProvision Business Transaction on Community");
                }
            }
            catch (System.Exception e)
            {
                // Records every message and the stack trace of the exception, then rethrows it
                // with its original stack trace.
                AddErrorsToProcessReportList(fenlalioServiceProcessReports, targetRecipients, System.ExceptionExtensions.GetAllMessagesAndStackTrace(e));
                throw;
            }
            return fenlalioServiceProcessReports;
        }
    }
}
