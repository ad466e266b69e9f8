/*
 * Delivers an outbox item by turning its XML content into a request that registers a company in a
 * provider marketplace through the store service. The request's outcome is written into a delivery
 * report list. SendItem checks that a recipient and a first address field exist, then hands the
 * content to CreateLeadAndContract. That method parses the DataFields element into instance
 * fields, builds a business transaction and calls the service. Each call reassigns those fields
 * before use, so values from an earlier item do not carry over. Service failures become error
 * reports, while parsing failures are thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.FenlalioStore.Services.Contracts.Store;

namespace Fenlalio.Communication.Library.CreateLeadAndContractDispatcherAgent
{
    public class CreateLeadAndContractDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// These fields hold the parsed values of the current item; the two nullable ones stay null
        /// when their XML element is empty.
        /// </summary>
        private long? _mainMarketId;
        private string _commercialName;
        private string _companyCode;
        private WantToDODataContract? _wantToDO;
        public override IEnumerable<DeliveryReport> SendItem(
            OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients,
            bool isAsyncCall)
        {
            List<DeliveryReport> reports = new List<DeliveryReport>();
            // Only the first recipient is processed, and further recipients get no report from
            // this method.
            CommunicationAddress recipient = targetRecipients.FirstOrDefault();
            if (recipient == null) 
            {
                string errorDescription = "No recipient specified.";
                // The error report is added with a null recipient, since none exists.
                AddErrorsToDeliveryReportList(reports, recipient, errorDescription);
            }
            else
            {
                var parameters = recipient.Fields;
                // Only the presence of a first field is checked; its value is never read.
                CommunicationAddressField operationName =
                    parameters.FirstOrDefault();
                if (operationName == null)
                {
                    AddErrorsToDeliveryReportList(reports, 
                        recipient, "Create counter proposal operation not found");
                } 
                else
                {
                    CreateLeadAndContract(reports, recipient, 
                        item.ContentData);
                }
            }
            return reports;
        }

        private void CreateLeadAndContract(List<DeliveryReport> reports, CommunicationAddress recipient,
            string contentData)
        {
            XmlDocument contentDataXml = new XmlDocument();
            // Loading and element lookups run before the try block, so malformed XML or a missing
            // DataFields child throws out of SendItem instead of becoming an error report.
            contentDataXml.LoadXml(contentData);
            string mainMarketId = contentDataXml["DataFields"]["MainMarketId"].InnerXml;
            string wantToDO = contentDataXml["DataFields"]["WantToDO"].InnerXml;
            // An empty MainMarketId or WantToDO element leaves the field null rather than
            // converting, because Convert would throw on empty text.
            _mainMarketId = null;
            _wantToDO = null;
            if(!string.IsNullOrEmpty(mainMarketId))
                _mainMarketId = Convert.ToInt64(mainMarketId);
            if (!string.IsNullOrEmpty(wantToDO))
                _wantToDO = GetWantToDoDataContract(Convert.ToInt16(wantToDO));
            // CommercialName arrives HTML-encoded in the XML, so it is decoded before it is sent.
            // For example, "A &amp; B" becomes "A & B".
            _commercialName = WebUtility.HtmlDecode(contentDataXml["DataFields"]["CommercialName"].InnerXml);
            _companyCode = contentDataXml["DataFields"]["companycode"].InnerXml;
            // The time zone code goes unchanged into the session info of the business transaction.
            string timeZoneCode = contentDataXml["DataFields"]["TimeZoneCode"].InnerXml;
            try
            {
                // Both the transaction and the service client are disposed when the block exits,
                // including when the service call throws.
                using (BusinessTransaction businessTransaction = CreateBusinessTransaction(timeZoneCode))
                using (StoreServiceClient storeServiceClient = new StoreServiceClient())
                {
                    CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage responseMessage = null;
                    CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage requestMessage = new CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(businessTransaction)
                    {
                        NewCompany = new CompanyDataContract()
                            {
                                MainMarketId = _mainMarketId,
                                CommercialName = _commercialName,
                                Code = _companyCode,
                                WantToDO = _wantToDO
                            }
                    }; 
                    responseMessage = storeServiceClient.CreateLeadAndContractCompanyRegisterInProviderMarketplace(
                        requestMessage);
                    if (responseMessage.Success)
                    {
                        AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.Read);
                    }
                    else
                    {
                        // Success is false on this path, so the text always reads "Error Code:
                        // Success = False".
                        AddErrorsToDeliveryReportList(reports, recipient, "Error Code: " + 
                                                                          "Success = " + responseMessage.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the transaction, client or service call is reported as the
                // full exception text rather than propagated.
                AddErrorsToDeliveryReportList(reports, recipient, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a transaction named CreateLeadAndContract that acts as the configured system user
        /// and company, stamped with the current UTC time.
        /// </summary>
        private BusinessTransaction CreateBusinessTransaction(string timeZoneCode)
        {
            string defaultBusinessTransactionName = "CreateLeadAndContract";
            BusinessTransaction defaultBusinessTransaction;
            defaultBusinessTransaction = new BusinessTransaction(defaultBusinessTransactionName,
                new ApplicationInfo()
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = ApplicationNamesEnum.SystemWebApp
                },
                new SessionInfo()
                {
                    ResponsibleUser = CommonSettings.SystemUserCode,
                    LoggedCompanyCode = CommonSettings.SystemCompanyCode,
                    TimeZoneCode = timeZoneCode
                },
                new ProcessInfo(), false);
            
            return defaultBusinessTransaction;
        }

        /// <summary>
        /// Accepts only 0, 1 and 2; any other value, including null, throws, though the caller
        /// never passes null because empty text skips this call.
        /// </summary>
        private WantToDODataContract? GetWantToDoDataContract(int? want)
        {
            switch (want)
            {
                case 0:
                    return WantToDODataContract.CreateNewLead;
                case 1:
                    return WantToDODataContract.JustExpandLicences;
                case 2:
                    return WantToDODataContract.MigrateDossiers;
                default:
                    throw new Exception("Wrong value for WantToDOEnum.");
            }
        }
    }
}
