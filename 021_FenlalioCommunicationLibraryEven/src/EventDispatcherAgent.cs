/*
 * Delivers one outbox item to receiver services on configured nodes, sending procedure event box
 * recipients per marketplace and the remaining recipients to the "Admin" node. Marketplace codes
 * taken from procedure addresses are first looked up through the administration service, and only
 * codes it returns become delivery groups. Each group and then the company send is delivered
 * through a receiver client whose endpoint name comes from the node configuration map. Successes
 * and failures are collected as delivery reports, and the first failed delivery ends the whole
 * call.
 */
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Communication.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.CommonBusiness.Entities.Helpers;
using AlneDex.CommonBusiness.Entities;

namespace Fenlalio.Communication.Library.EventDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent that routes items by event box address kind rather than by a single
    /// transport.
    /// </summary>
    public class EventDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Builds one report list shared across all sends; reports are appended in delivery order,
        /// marketplace groups first, then the company node.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            IEnumerable<IGrouping<string, MarketplaceConfigurationDataContract>> confGroups = null;
            List<string> marketPlaceCodes = new List<string>();
            bool sendToCompanyNode = false;
            string recipActiveAddress = string.Empty;

            foreach (CommunicationAddress targetRecipient in targetRecipients)
            {
                // Single throws if a recipient has no Code field or more than one.
                recipActiveAddress = targetRecipient.Fields.Single(fld => fld.Name == AddressFieldNameEnum.Code).Value;
                // Addresses of neither kind are skipped here, but they still reach the company
                // send later if any company address sets the flag.
                if (EventBoxHelper.IsProcedureEventBoxAddress(recipActiveAddress))
                {
                    marketPlaceCodes.Add(EventBoxHelper.GetMarketPlacesCodeFromProcedureAddress(recipActiveAddress));
                }
                else if (EventBoxHelper.IsCompanyEventBoxAddress(recipActiveAddress))
                {
                    sendToCompanyNode = true;
                }
            }
            // Duplicates collapse, so two recipients on the same marketplace cause one lookup, and
            // null codes are dropped.
            marketPlaceCodes = marketPlaceCodes.Distinct().Where(code => code!=null).ToList();
            // With no marketplace codes the administration service is never called and confGroups
            // stays null, so no marketplace delivery happens.
            if (marketPlaceCodes != null && marketPlaceCodes.Count > 0)
            {
                IEnumerable<MarketplaceConfigurationDataContract> configurations = null;

                using (AdministrationServiceClient client = new AdministrationServiceClient())
                {
                    GetConfigurationsByCodesRequestMessage request = new GetConfigurationsByCodesRequestMessage(
                        new RequestMessageInfo()
                        {
                            ApplicationName = CommonSettings.ApplicationName,
                            CompanyCode = CommonSettings.SystemCompanyCode,
                            UserCode = CommonSettings.SystemUserCode
                        });
                    request.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(marketPlaceCodes);
                    GetConfigurationsByCodesResponseMessage response = client.GetConfigurationsByCodes(request);

                    // An empty or missing result leaves configurations null, which skips every
                    // marketplace group.
                    if (response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                        configurations = response.QueryResult.Items;
                    }
                }
                // One group per distinct code returned by the administration service; unknown
                // codes produce no group and their recipients are left for the company send.
                confGroups = configurations == null ? null : configurations.GroupBy(conf => conf.Code);
            }
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();
            List<CommunicationAddress> deliveredRecipients = new List<CommunicationAddress>();
            // Keys are the node prefix, or the unique id when the prefix is blank; ToDictionary
            // throws if two nodes share a key.
            Dictionary<string, string> nodeNameEndpoints = NodeConfiguration.Repository.GetAll().ToDictionary(k => string.IsNullOrWhiteSpace(k.NodePrefix) ? k.NodeUniqueId : k.NodePrefix, v => v.ReceiverServiceEndpointName);
            if (confGroups != null)
            {
                foreach (IGrouping<string, MarketplaceConfigurationDataContract> confGroup in confGroups)
                {                    
                    DeliverMessageResponseMessage response = null;
                    // Every element was grouped by Code, so each code here equals confGroup.Key.
                    IEnumerable<string> confCodes = confGroup.Select(ep=>ep.Code);
                    List<CommunicationAddress> recipients = new List<CommunicationAddress>();
                    string recipientActiveAddress = string.Empty;
                    foreach (CommunicationAddress targetRecipient in targetRecipients)
                    {
                        recipientActiveAddress = targetRecipient.Fields.Single(fld => fld.Name == AddressFieldNameEnum.Code).Value;
                        // Recipients matched here are recorded as delivered and so are excluded
                        // from the company send.
                        if (confCodes.Contains(EventBoxHelper.GetMarketPlacesCodeFromProcedureAddress(recipientActiveAddress)))
                        {
                            recipients.Add(targetRecipient);
                        }
                    }

                    // A group for this node's own marketplace, or any group when this node is
                    // "Admin", goes straight to the group's endpoint; otherwise it is relayed
                    // through "Admin". For key "X", marketplace "Y" and node id "N1", the result
                    // is "Admin".
                    var endpointName = confGroup.Key == CommonSettings.MarketPlaceName ? confGroup.Key : CommonSettings.UniqueNodeId == "Admin" ? confGroup.Key : "Admin";
                    // The indexer throws KeyNotFoundException when the chosen name has no node
                    // configuration entry.
                    using (ReceiverServiceClient receiverClient = new ReceiverServiceClient(nodeNameEndpoints[endpointName]))
                    {
                        DeliverMessageRequestMessage request = new DeliverMessageRequestMessage(
                            new RequestMessageInfo()
                            {
                                ApplicationName = CommonSettings.ApplicationName,
                                CompanyCode = CommonSettings.SystemCompanyCode,
                                UserCode = CommonSettings.SystemUserCode
                            })
                        {
                            Envelope = ReceiverServiceAdapter.Transform(item, recipients),
                            AcknowledgeType = CommunicationsServiceAdapter.Transform(item.AcknowledgeType),
                            IsAsyncDelivery = isAsyncCall
                        };
                        if (endpointName == "Admin")
                        {
                            // Relayed content is tagged, so a class name "Foo" becomes
                            // "Multicast|Foo".
                            request.Envelope.Content.ContentClassName = string.Format("Multicast|{0}", request.Envelope.Content.ContentClassName);
                        }
                        try
                        {
                            response = receiverClient.DeliverMessage(request);
                        }
                        catch (Exception ex)
                        {
                            AddErrorsToDeliveryReportList(deliveryReports, recipients, ex.Message);
                            // Reports from earlier groups are kept, but later groups and the
                            // company send are skipped.
                            return deliveryReports;
                        }
                        // Each recipient in the group gets a success report carrying the
                        // receiver's acknowledgement.
                        AddSuccessToDeliveryReportList(deliveryReports, recipients, CommunicationsServiceAdapter.Transform(response.AcknowledgeInfo));
                        deliveredRecipients.AddRange(recipients);
                    }
                }
            }

            if (sendToCompanyNode)
            {
                DeliverMessageResponseMessage response = null;
                // May include addresses that matched no marketplace group or were neither kind;
                // the list can be empty and is still sent.
                List<CommunicationAddress> companyRecipients = targetRecipients.Except(deliveredRecipients).ToList();
                // Requires an "Admin" entry in the node configuration map.
                using (ReceiverServiceClient receiverClient = new ReceiverServiceClient(nodeNameEndpoints["Admin"]))
                {
                    DeliverMessageRequestMessage request = new DeliverMessageRequestMessage(
                        new RequestMessageInfo()
                        {
                            ApplicationName = CommonSettings.ApplicationName,
                            CompanyCode = CommonSettings.SystemCompanyCode,
                            UserCode = CommonSettings.SystemUserCode
                        })
                    {
                        // The company node receives every target recipient not already delivered
                        // by a marketplace group above.
                        Envelope = ReceiverServiceAdapter.Transform(item, companyRecipients),
                        AcknowledgeType = CommunicationsServiceAdapter.Transform(item.AcknowledgeType),
                        IsAsyncDelivery = isAsyncCall
                    };

                    try
                    {
                        response = receiverClient.DeliverMessage(request);
                    }
                    catch (Exception ex)
                    {
                        // Failure here reports an error for every recipient sent to the company
                        // node.
                        AddErrorsToDeliveryReportList(deliveryReports, companyRecipients, ex.Message);
                        // Earlier marketplace success reports stay in the returned list alongside
                        // these errors.
                        return deliveryReports;
                    }
                    AddSuccessToDeliveryReportList(deliveryReports, companyRecipients, CommunicationsServiceAdapter.Transform(response.AcknowledgeInfo));
                }
            }
            // Empty when no marketplace group formed and no company address was present.
            return deliveryReports;
        }
    }
}
