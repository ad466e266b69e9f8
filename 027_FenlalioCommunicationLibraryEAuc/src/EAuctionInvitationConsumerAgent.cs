/*
 * Turns one generated inbox item holding an XML e-auction document into e-auction service calls,
 * one per target recipient. ProcessItem parses the XML once and builds a request header from the
 * originator party and PPI. It then picks create or update for each recipient from that
 * recipient's Operation field. CreateAuction publishes a full invitation built from many document
 * elements plus the recipient's Code, while UpdateAuction sends only the new state, dates and
 * external id. Each recipient gets at most one report, either success from a helper or the caught
 * exception.
 */
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Communication.Library.EAuctionInvitationConsumerAgent
{
    public class EAuctionInvitationConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            List<ProcessReport> reports = new List<ProcessReport>();
            // The direct cast throws for any other InboxItem type, and it runs before the
            // per-recipient try, so the exception leaves ProcessItem and no reports are returned.
            var contentData = (InboxItemGenerated)item;
            
            // Malformed XML, or a missing OriginatorParty or PPI element, also fails outside the
            // loop, because Element returns null and reading Value then throws, so no recipient
            // gets a report.
            XElement doc = XDocument.Parse(contentData.ContentData).Root;
            string companyCode = doc.Element("OriginatorParty").Value;
            string ppi = doc.Element("PPI").Value;

            // This one header object is shared by every recipient and both helpers; the PPI fills
            // both the buyer-side process code and the document identifier.
            RequestMessageInfo rInfo = new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = companyCode,
                UserCode = CommonSettings.SystemUserCode,
                ProcessCodeBuyerSide = ppi,
                DocumentIdentifier = ppi
            };

            foreach (var recipient in targetRecipients)
            {
                try
                {
                    // FirstOrDefault yields null when the recipient has no Identifier field;
                    // CreateAuction turns that into a null ProcedureReplyUniqueIdentifier through
                    // the null-conditional access, and UpdateAuction does not use it.
                    var procedureReplyField = recipient.Fields.FirstOrDefault(p => p.Name == AddressFieldNameEnum.Identifier);
                    // Any operation value other than CreateAuction or UpdateAuction matches no case, so
                    // that recipient gets no report at all. A missing Operation field or
                    // an unknown name throws and is reported as that recipient's error.
                    var message = (CommunicationsHelper.EAuctionOperationEnum)Enum.Parse(typeof(CommunicationsHelper.EAuctionOperationEnum), recipient.Fields.First(p => p.Name == AddressFieldNameEnum.Operation).Value);
                    switch (message)
                    {
                        case CommunicationsHelper.EAuctionOperationEnum.CreateAuction:
                            CreateAuction(reports, doc, rInfo, recipient, procedureReplyField);
                            break;
                        case CommunicationsHelper.EAuctionOperationEnum.UpdateAuction:
                            UpdateAuction(reports, doc, rInfo, recipient, procedureReplyField);
                            break;
                    }
                }
                catch (Exception ex)
                {

                    // Catching per recipient keeps the loop going, so a failure for one recipient
                    // still lets later recipients be processed.
                    reports.Add(new ProcessReport()
                    {
                        ErrorMessage = ex.GetAllMessagesAndStackTrace(),
                        HasErrors = true,
                        RecipientIdentifier = recipient.GlobalIdentifier
                    });
                }
            }

            return reports;
        }

        private void UpdateAuction(List<ProcessReport> reports, XElement doc, RequestMessageInfo rInfo, CommunicationAddress recipient, CommunicationAddressField procedureReplyField)
        {
            // A new service client is opened for each recipient and disposed when the using block
            // ends.
            using (EauctionsServiceClient client = new EauctionsServiceClient()) 
            {
                UpdateEAuctionInvitationStateRequestMessage request = new UpdateEAuctionInvitationStateRequestMessage(rInfo);
                // Enum.Parse throws ArgumentException for text that is not a member name, which
                // ProcessItem reports as this recipient's error.
                request.NewState = (EAuctionStatesDataContract)Enum.Parse(typeof(EAuctionStatesDataContract), doc.Element("EAuctionState").Value.ToString());
                // DateTime.Parse uses the current thread culture, so the same date text can be
                // read differently on machines with different culture settings.
                request.NewStartDate =  DateTime.Parse(doc.Element("EAuctionStartDate").Value);
                request.NewEndDate = DateTime.Parse(doc.Element("EAuctionEndDate").Value);
                request.ExternalId = doc.Element("ExternalId").Value;

                // The success report is added only after the service call returns; if the call
                // throws, the catch in ProcessItem writes the error report instead.
                client.UpdateEAuctionInvitationState(request);
                reports.Add(new ProcessReport()
                {
                    ErrorMessage = "Succeded",
                    HasErrors = false,
                    RecipientIdentifier = recipient.GlobalIdentifier
                });

            }
        }

        private static void CreateAuction(List<ProcessReport> reports, XElement doc, RequestMessageInfo rInfo, CommunicationAddress recipient, CommunicationAddressField procedureReplyField)
        {
            using (EauctionsServiceClient client = new EauctionsServiceClient())
            {
                PublishEAuctionInvitationRequestMessage request = new PublishEAuctionInvitationRequestMessage(rInfo);

                // Every element is read through Value, so any missing element throws before the
                // service is called and nothing is published.
                request.EAuctionInvitation = new EAuctionInvitationDataContract
                {
                    EAuctionCreatedDate = DateTime.Parse(doc.Element("EAuctionCreatedDate").Value),
                    EAuctionStartDate = DateTime.Parse(doc.Element("EAuctionStartDate").Value),
                    EAuctionEndDate = DateTime.Parse(doc.Element("EAuctionEndDate").Value),
                    EAuctionPublishedDate = DateTime.Parse(doc.Element("EAuctionPublishedDate").Value),
                    EAuctionVersion = (EAuctionRequestVersionDataContract)Enum.Parse(typeof(EAuctionRequestVersionDataContract), doc.Element("EAuctionVersion").Value),

                    ProcedureReplyUniqueIdentifier = procedureReplyField?.Value,
                    Reference = doc.Element("Reference").Value,
                    ExternalId = doc.Element("ExternalId").Value,
                    Market = doc.Element("Market").Value,
                    EAuctionType = (EAuctionRequestTypeDataContract)Enum.Parse(typeof(EAuctionRequestTypeDataContract), doc.Element("EAuctionType").Value),
                    EAuctionState = (EAuctionStatesDataContract)Enum.Parse(typeof(EAuctionStatesDataContract), doc.Element("EAuctionState").Value)
                };

                // The buyer fields re-read the same PPI and OriginatorParty elements that already
                // fill the shared header.
                request.BuyerPPI = doc.Element("PPI").Value;

                request.BuyerCompanyCode = doc.Element("OriginatorParty").Value;
                request.OpportunityDossierUniqueName = doc.Element("OpportunityDossierUniqueName").Value;
                request.OpportunityDossierState = doc.Element("OpportunityDossierState").Value;
                request.ProcedureProfileName = doc.Element("ProcedureProfileName").Value;
                // int.Parse throws FormatException on text that is not a whole number, such as
                // "1.0".
                request.ProcedureProfileVersion = int.Parse(doc.Element("ProcedureProfileVersion").Value);
                // Single throws if the recipient has zero or several Code fields. The
                // request CompanyCode is the recipient, while BuyerCompanyCode is the originator.
                request.CompanyCode = recipient.Fields.Single(p => p.Name == AddressFieldNameEnum.Code).Value;
                request.RequestUniqueIdentifier = doc.Element("RequestUniqueIdentifier").Value;

                client.PublishEAuctionInvitation(request);
                reports.Add(new ProcessReport()
                {
                    ErrorMessage = "Succeded",
                    HasErrors = false,
                    RecipientIdentifier = recipient.GlobalIdentifier
                });

            }
        }
    }
}
