/*
 * Two outbox dispatcher agents that run award business transactions from queued items. Each one
 * reads its payload from the item's XML content and asks the companies service for the company's
 * default language. It then opens a business transaction carrying the user, company, language and
 * award process data, and runs the award transaction inside it. Failures inside that transaction
 * become error delivery reports instead of being thrown. Once the item's retry counter reaches
 * MaxNumberOfRetries, both agents also record a fault date on the award and insert a max-retry
 * outbox error, whatever the outcome of the current attempt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;

namespace Fenlalio.Communication.Library.AwardCreationDispatcherAgent
{
    /// <summary>
    /// Confirms an award from a serialized ConfirmAwardAsyncBusinessTransactionInput and reports
    /// the result to the target recipients passed in by the caller.
    /// </summary>
    public class AwardConfirmDispatcherAgent : DispatcherAgentBase
    {
        #region SendItem

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();
            string defaultLanguageCode = null;
            var confirmAwardAsyncBusinessTransactionInput = new ConfirmAwardAsyncBusinessTransactionInput();
            // The instance made on the line above exists only to call DeserializeFromXml, and the
            // cast result replaces it. The content is decoded as UTF-8. A payload of another type
            // makes the cast throw, and this happens outside any try block.
            confirmAwardAsyncBusinessTransactionInput = (ConfirmAwardAsyncBusinessTransactionInput)confirmAwardAsyncBusinessTransactionInput.DeserializeFromXml(item.ContentData, Encoding.UTF8);
            // The loaded award supplies the PPI, UniqueIdentifier and Id that are used later in
            // the request info, the process info and the fault-date update.
            var par = Award.Repository.GetAwardByUniqueIdentifier(confirmAwardAsyncBusinessTransactionInput.AwardUniqueIdentifier);

            using (var client = new CompaniesServiceClient())
            {
                // The request is made as the item's own user. The creation agent below uses the
                // system user code instead.
                var ri = new RequestMessageInfo
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = item.CompanyCode,
                    UserCode = item.UserCode,
                    ProcessCodeBuyerSide = par.PPI,
                    DocumentIdentifier = par.UniqueIdentifier
                };
                var gcdvbcrm = new GetCompanyDefaultValuesByCodeRequestMessage(ri);
                gcdvbcrm.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                gcdvbcrm.QueryParameters.Code = item.CompanyCode;
                var resgcdvbcrm = client.GetCompanyDefaultValuesByCode(gcdvbcrm);
                // If the response, its result, its items or the item count fails this check,
                // defaultLanguageCode stays null, and the session on the transaction below then
                // carries a null language code.
                if (resgcdvbcrm != null && resgcdvbcrm.QueryResult != null && resgcdvbcrm.QueryResult.Items != null && resgcdvbcrm.QueryResult.Items.Count > 0)
                {
                    // Count > 0 guarantees that FirstOrDefault returns a real item, so only the
                    // first company's language is used.
                    defaultLanguageCode = resgcdvbcrm.QueryResult.Items.FirstOrDefault().DefaultLanguageCode;
                }
            }
            string businessTransactionName = "ConfirmAwardAsync";
            string awardPPI = "AlneDex.Entities.Marketplace.Tendering.Award";

            // ClientApplicationDateTime is taken in UTC. Both ProcessCode and ProcessCodeBuyerSide
            // get the award's PPI.
            var transaction = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(businessTransactionName, new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo() { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.DispatcherAgent }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo() { ResponsibleUser = item.UserCode, LoggedCompanyCode = item.CompanyCode, LanguageCode = defaultLanguageCode }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo() { ProcessCode = par.PPI, ProcessCodeBuyerSide = par.PPI, DocumentIdentifier = par.UniqueIdentifier, DocumentType = awardPPI }, false);
            using (transaction)
            {
                try
                {
                    using (var input_ConfirmAwardAsyncBusinessTransaction = new ConfirmAwardAsyncBusinessTransaction(transaction))
                    {
                        input_ConfirmAwardAsyncBusinessTransaction.Input = confirmAwardAsyncBusinessTransactionInput;
                        input_ConfirmAwardAsyncBusinessTransaction.Execute();

                        // This line is reached only if Execute returns without throwing. Every
                        // target recipient then gets a success report with manual acknowledgement.
                        AddSuccessToDeliveryReportList(deliveryReports, targetRecipients, AcknowledgeTypeEnum.Manual);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and then stored in the reports with all inner
                    // messages and the stack trace, so SendItem itself does not throw here.
                    LogHelper.Instance.Error(ex);
                    AddErrorsToDeliveryReportList(deliveryReports, targetRecipients, ex.GetAllMessagesAndStackTrace());
                }
            }
            // This check runs after the main block whether it succeeded or failed. For example,
            // with MaxNumberOfRetries 3 and RetryCounter 3, the fault-date update runs even when
            // the confirmation just succeeded.
            if (item.RetryCounter >= MaxNumberOfRetries)
            {
                try
                {
                    using (UpdateAwardCreationFaultDateBusinessTransaction updateAwardCreationFaultDateBT = new UpdateAwardCreationFaultDateBusinessTransaction(transaction))
                    {
                        updateAwardCreationFaultDateBT.Input = new UpdateAwardCreationFaultDateBusinessTransactionInput();
                        updateAwardCreationFaultDateBT.Input.AwardId = par.Id;

                        updateAwardCreationFaultDateBT.Execute();
                    }
                    // This insert runs only if the fault-date update did not throw. If it did
                    // throw, the catch below adds error reports instead, without logging.
                    InsertOutboxErrorMaxRetry(item);
                }
                catch (Exception ex)
                {
                    AddErrorsToDeliveryReportList(deliveryReports, targetRecipients, ex.GetAllMessagesAndStackTrace());
                }
            }
            return deliveryReports;
        }
        #endregion SendItem
    }
}

namespace Fenlalio.Communication.Library.AwardCreationDispatcherAgent
{
    /// <summary>
    /// Creates an award from a DataFields XML payload and reports the result only to the item's
    /// first recipient.
    /// </summary>
    public class AwardCreationDispatcherAgent : DispatcherAgentBase
    {
        #region SendItem

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();
            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws on malformed content. The element indexers return null for a missing
            // child, so any absent field fails on its InnerXml access before any try block is
            // reached.
            xmlDoc.LoadXml(item.ContentData);
            string companyCode = xmlDoc["DataFields"]["companycode"].InnerXml;
            string userCode = xmlDoc["DataFields"]["usercode"].InnerXml;
            // long.Parse throws on non-numeric or out-of-range text, and this is also outside the
            // try block.
            long awardId = long.Parse(xmlDoc["DataFields"]["awardId"].InnerXml);
            string awardUID = xmlDoc["DataFields"]["awardUID"].InnerXml;
            string awardPPI = xmlDoc["DataFields"]["ppi"].InnerXml;
            XmlElement lotCodesXml = xmlDoc["DataFields"]["lotCodes"];
            CustomList<string> lotIdList = new CustomList<string>();
            string defaultLanguageCode = null;

            using (var client = new CompaniesServiceClient())
            {
                var ri = new RequestMessageInfo
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = companyCode,
                    UserCode = CommonSettings.SystemUserCode,
                    ProcessCodeBuyerSide = awardPPI,
                    DocumentIdentifier = awardUID
                };
                var gcdvbcrm = new GetCompanyDefaultValuesByCodeRequestMessage(ri);
                gcdvbcrm.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                gcdvbcrm.QueryParameters.Code = companyCode;
                var resgcdvbcrm = client.GetCompanyDefaultValuesByCode(gcdvbcrm);
                if (resgcdvbcrm != null && resgcdvbcrm.QueryResult != null && resgcdvbcrm.QueryResult.Items != null && resgcdvbcrm.QueryResult.Items.Count > 0)
                {
                    defaultLanguageCode = resgcdvbcrm.QueryResult.Items.FirstOrDefault().DefaultLanguageCode;
                }
            }

            // The InnerXml of each child node becomes one lot code. For example,
            // <lotCodes><c>L1</c><c>L2</c></lotCodes> yields ["L1", "L2"], and an empty lotCodes
            // element yields an empty list.
            if (lotCodesXml.ChildNodes != null)
            {
                foreach (XmlNode lotCode in lotCodesXml.ChildNodes)
                {
                    lotIdList.Add((string)lotCode.InnerXml);
                }
            }

            // First throws when item.Recipients is empty. All reports from this agent go to this
            // single recipient, not to targetRecipients.
            var recipient = item.Recipients.First();

            string businessTransactionName = "CreateAwardAsynchronously";

            var transaction = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(businessTransactionName, new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo() { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.DispatcherAgent }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo() { ResponsibleUser = userCode, LoggedCompanyCode = companyCode, LanguageCode = defaultLanguageCode }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo() { ProcessCode = awardPPI, ProcessCodeBuyerSide = awardPPI, DocumentIdentifier = awardUID, DocumentType = "AlneDex.Entities.Marketplace.Tendering.Award" }, false);
            using (transaction)
            {
                try
                {
                    using (var input_createAwardAsynchronouslyBusinessTransaction = new CreateAwardAsynchronouslyBusinessTransaction(transaction))
                    {
                        input_createAwardAsynchronouslyBusinessTransaction.Input = new CreateAwardAsynchronouslyBusinessTransactionInput();
                        input_createAwardAsynchronouslyBusinessTransaction.Input.AwardId = awardId;
                        // The lot codes read from the XML are passed directly as lot identifiers.
                        input_createAwardAsynchronouslyBusinessTransaction.Input.LotIdentifiers = lotIdList; 
                        input_createAwardAsynchronouslyBusinessTransaction.Execute();
                    }

                    // This sits after the using block, so an exception thrown while disposing the
                    // business transaction is also caught and reported as an error.
                    AddSuccessToDeliveryReportList(deliveryReports, recipient, AcknowledgeTypeEnum.Manual);
                }
                catch (Exception ex)
                {
                    // Unlike the confirm agent, the error is not written to LogHelper, and the
                    // report text is ex.ToString().
                    AddErrorsToDeliveryReportList(deliveryReports, recipient, ex.ToString());
                }
            }
            // The same retry-limit handling as the confirm agent: it records the fault date for
            // awardId and then inserts the max-retry outbox error.
            if (item.RetryCounter >= MaxNumberOfRetries)
            {
                try
                {
                    using (UpdateAwardCreationFaultDateBusinessTransaction updateAwardCreationFaultDateBT = new UpdateAwardCreationFaultDateBusinessTransaction(transaction))
                    {
                        updateAwardCreationFaultDateBT.Input = new UpdateAwardCreationFaultDateBusinessTransactionInput();
                        updateAwardCreationFaultDateBT.Input.AwardId = awardId;

                        updateAwardCreationFaultDateBT.Execute();
                    }
                    InsertOutboxErrorMaxRetry(item);
                }
                catch (Exception ex)
                {
                    AddErrorsToDeliveryReportList(deliveryReports, recipient, ex.GetAllMessagesAndStackTrace());
                }
            }

            // The list holds one success or error report from the main transaction, plus any error
            // report from the retry-limit step.
            return deliveryReports;
        }
        #endregion SendItem
    }
}
