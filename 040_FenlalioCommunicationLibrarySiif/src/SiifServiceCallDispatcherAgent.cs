/*
 * Forwards a generated outbox item to the external integration service's Siif call and turns the
 * outcome into delivery reports for the item's first recipient. When the service reports success,
 * the item's XML content is searched for an asyncRequestId element. The matching async request
 * gets the service's response state and message appended to its XML content, and is then marked
 * Finished and persisted. Service failures and thrown exceptions are both reported as delivery
 * errors rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration.Generated;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Communication.Library.SiifServiceCallDispatcherAgent
{
    class SiifServiceCallDispatcherAgent : DispatcherAgentBase
    {
        
        /// <summary>
        /// Works only with OutboxItemGenerated items, because of the casts below.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReport = new List<DeliveryReport>();

            // First() throws when Recipients is empty. This line runs outside the try block, so
            // that exception reaches the caller instead of becoming an error report.
            CommunicationAddress targetRecipient = ((OutboxItemGenerated)item).Recipients.First();
            
            using (ExternalIntegrationServiceClient externalIntegrationServiceClient = new ExternalIntegrationServiceClient())
            {
                // The request carries the current business transaction context, and the item's raw
                // content data as the async payload.
                SiifServiceCallRequestMessage request = new SiifServiceCallRequestMessage(BusinessTransaction.CurrentContext)
                {
                    AsyncRequestContentData = ((OutboxItemGenerated)item).ContentData
                };

                try
                {
                    SiifServiceCallResponseMessage response = externalIntegrationServiceClient.SiifServiceCall(request);

                    if (response.Success)
                    {
                        // A parse failure here is caught below and reported as an error, even
                        // though the remote call has already succeeded.
                        var documentData = XDocument.Parse(((OutboxItemGenerated)item).ContentData);
                        //update asyncRequest state
                        if (documentData.Root != null)
                        {
                            // Only a direct child of the root element is matched. If it is absent,
                            // no async request is updated, but the item is still reported as
                            // delivered.
                            var asyncRequestId = documentData.Root.Element("asyncRequestId");
                            if (asyncRequestId != null)
                            {
                                var uniqueIdentifier = asyncRequestId.Value;
                                var asyncRequest = AsyncRequestGenerated.Repository.GetAsyncRequestByUniqueIdentifier(uniqueIdentifier);
                                if (asyncRequest != null)
                                {
                                    if (asyncRequest.ContentData != null)
                                    {
                                        var dataResponse = XDocument.Parse(asyncRequest.ContentData);
                                        if (dataResponse.Root != null)
                                        {
                                            // The two new elements are appended after the root's
                                            // existing children, and the rest of the stored XML is
                                            // kept.
                                            dataResponse.Root.Add(new XElement("ResponseState", response.ServiceResponseState));
                                            dataResponse.Root.Add(new XElement("ResponseMessage", response.ServiceResponseMessage));
                                            asyncRequest.ContentData = dataResponse.ToString();
                                        }
                                    }
                                    else
                                    {
                                        var emptyDataResponse = new XDocument();
                                        // The root is still null when this argument is read, so
                                        // the new DataFields element starts empty. The stored
                                        // result becomes DataFields holding just ResponseState and
                                        // ResponseMessage.
                                        emptyDataResponse.Add(new XElement("DataFields", emptyDataResponse.Root));
                                        if (emptyDataResponse.Root != null)
                                        {
                                            emptyDataResponse.Root.Add(new XElement("ResponseState", response.ServiceResponseState));
                                            emptyDataResponse.Root.Add(new XElement("ResponseMessage", response.ServiceResponseMessage));
                                            asyncRequest.ContentData = emptyDataResponse.ToString();
                                        }
                                    }
                                    // Both content branches reach this point, so the request is
                                    // marked Finished whether or not its XML could be extended.
                                    asyncRequest.State = AsyncRequestStateEnum.Finished;
                                    asyncRequest.Persist();
                                }
                                else
                                {
                                    // The catch below turns this into an error report for the
                                    // recipient.
                                    throw new Exception("AsyncRequest Empty");
                                }
                            }
                        }
                        AddSuccessToDeliveryReportList(deliveryReport, targetRecipient, AcknowledgeTypeEnum.AtDelivery);
                    }
                    else
                    {
                        // A service-side failure is reported with the service's own message, and
                        // no async request is touched.
                        AddErrorsToDeliveryReportList(deliveryReport, targetRecipient, response.ServiceResponseMessage);
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is recorded, including the stack trace and any inner
                    // exceptions.
                    AddErrorsToDeliveryReportList(deliveryReport, targetRecipient, ex.ToString());
                }
            }

            return deliveryReport;       
        }
    }
}
