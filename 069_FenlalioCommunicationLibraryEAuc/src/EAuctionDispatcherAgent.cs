/*
 * Routes one outbox item to an e-auction operation and turns each outcome into delivery reports.
 * SendItem reads a numeric operation id from the first recipient's address fields and calls one
 * handler. Each handler parses the item's XML content and calls the e-auction data service, the
 * community tendering service, or both. CreateAuction creates the remote auction, stores the
 * returned external id on the EAuctionRequest, and queues follow-up messages for starting bids and
 * for publishing to the community. CreateAuctionContractFromEAuctionRequest builds the auction
 * contract from the request, procedure, buyer dossier and data-sheet outlines, and reads the
 * shared unit-of-measurement field, so GetAllUnits must run first. Most handlers turn exceptions
 * into error reports, but CreateStartingBids has no catch and adds no report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using AlneDex.Communication.Dispatcher.Client;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Eauctions;
using AlneDex.Entities.Marketplace.Helpers;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ExternalIntegration.Services.Contracts.Eauctionsds;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings.Portals;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.DispatcherAgent;


namespace Fenlalio.Communication.Library.EAuctionDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent for e-auction messages. It overrides SendItem and uses the base class
    /// helpers AddErrorsToDeliveryReportList and AddSuccessToDeliveryReportList to fill the report
    /// list that SendItem returns.
    /// </summary>
    public class EAuctionDispatcherAgent: DispatcherAgentBase
    {
        /// <summary>
        /// Holds the list of all units available
        /// </summary>
        private CustomListDataContract<UnitOfMeasurementDataContract> _unitOfMeasurementPack;

        /// <summary>
        /// Deliver a reply
        /// </summary>
        /// <param name="item"></param>
        /// <param name="targetRecipients"></param>
        /// <param name="isAsyncCall"></param>
        /// <returns></returns>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            /* note: async delivery is not supported! */
            item.EventType = PETEventTypeEnum.PublishedEAuction;
            // Every handler appends to this one list, and the list is returned unchanged. An
            // operation that adds nothing, such as CreateStartingBids on success, returns an empty
            // list.
            List<DeliveryReport> reports = new List<DeliveryReport>();


            //check if the target recipient was specified correctly
            if (!targetRecipients.Any())
            {
                // With no recipients the operation cannot be found, so one error report is added
                // and nothing is called.
                const string noRecipientError = "No recipient specified.";
                // The cast picks the base overload that takes a single address; null is passed
                // because there is no recipient to attach the error to.
                this.AddErrorsToDeliveryReportList(reports, (CommunicationAddress)null, noRecipientError);
            }
            else
            {
                //Retrieve the id of the eauction agent operation to be executed that is stored in the target recipient
                EntityList<CommunicationAddressField> fields = targetRecipients.First().Fields;
                // Only the first recipient's fields are read. The Operation field holds the
                // operation id as text, and any fields on the other recipients are ignored.
                CommunicationAddressField addressFieldNameAgentID =
                    fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.Operation);
                //check if the agent id was specified correctly
                if (addressFieldNameAgentID == null)
                {
                    // The operation cannot be chosen, so every target recipient gets an error
                    // report.
                    const string noAgentSpecifiedError = "EAuction operation was not specified.";
                    this.AddErrorsToDeliveryReportList(reports, targetRecipients, noAgentSpecifiedError);
                }
                else
                {
                    // int.Parse throws FormatException on text that is not an integer. This runs
                    // outside any try, so the exception reaches the caller of SendItem.
                    int operationId = int.Parse(addressFieldNameAgentID.Value);
                    // UpdateEAuctionToCommunity and FinishAuction both publish with isUpdate true.
                    // PublishEAuctionToCommunity publishes with isUpdate false. The other cases
                    // each have their own handler.
                    switch (operationId)
                    {
                        case (int)CommunicationsHelper.EAuctionOperationEnum.CreateAuction:
                            // Creates the remote auction and then queues the starting-bid and
                            // community-publish messages.
                            CreateAuction(reports, targetRecipients, item.ContentData, item);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.UpdateEAuctionToCommunity:
                            this.PublishEAuctionToCommunity(reports, targetRecipients, item.ContentData, item, true);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.FinishNotification:
                            FinishNotification(reports, targetRecipients, item.ContentData, item);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.CancelEauction:
                            CancelAuction(reports, targetRecipients, item.ContentData, item);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.FinishAuction:
                            this.PublishEAuctionToCommunity(reports, targetRecipients, item.ContentData, item, true);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.PublishEAuctionToCommunity:
                            this.PublishEAuctionToCommunity(reports, targetRecipients, item.ContentData, item, false);
                            break;
                        case (int)CommunicationsHelper.EAuctionOperationEnum.CreateStartingBids:
                            // Reached by the messages that CreateAuction queues for each invited
                            // party when initial values differ per bidder.
                            CreateStartingBids(reports, targetRecipients, item.ContentData, item);
                            break;
                        default:
                            // An id outside the enum, for example 42, gives "EAuction operation
                            // '42' is not valid." for every recipient.
                            string INVALID_EAUCTIONACTION_ERROR = "EAuction operation '" + operationId + "' is not valid.";
                            this.AddErrorsToDeliveryReportList(reports, targetRecipients, INVALID_EAUCTIONACTION_ERROR);
                            break;
                    }

                }
            }

            // Callers get the same list instance that the handlers filled.
            return reports;
        }

        /// <summary>
        /// Send a notification that the auction has finished
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="targetRecipients"></param>
        /// <param name="xmlData"></param>
        /// <param name="item"></param>
        private void FinishNotification(List<DeliveryReport> reports, IEnumerable<CommunicationAddress> targetRecipients, string xmlData, OutboxItem item)
        {
            // Parsing and the element reads below run before the try. Malformed XML, or a missing
            // AuctionExternalId or Command element, throws to the caller instead of producing an
            // error report.
            XElement root = XDocument.Parse(xmlData).Root;
            // The content must have AuctionExternalId and Command elements directly under the
            // root.
            string externalId = root.Element("AuctionExternalId").Value;
            string command = root.Element("Command").Value;

            try
            {
                // The using block disposes the service client even when the call throws.
                using (EauctionsdsServiceClient client = new EauctionsdsServiceClient())
                {
                    // Command is parsed inside the try, so a non-numeric Command becomes an error
                    // report rather than an exception.
                    GetFinalBidsTotalInfoRequestMessage request = new GetFinalBidsTotalInfoRequestMessage(BusinessTransaction.CurrentContext)
                    {
                        ExternaldId = externalId,
                        Command = int.Parse(command)
                    };
                    // The response is not read. Success means only that the call returned without
                    // throwing.
                    client.GetFinalBidsTotalInfo(request);
                }
                // One success report per target recipient, with the Delivery acknowledgement.
                this.AddSuccessToDeliveryReportList(reports, targetRecipients, AcknowledgeTypeEnum.Delivery);
            }
            catch (Exception ex)
            {
                // ex.ToString() keeps the exception type, message and stack trace in the report.
                this.AddErrorsToDeliveryReportList(reports, targetRecipients, ex.ToString());
            }
        }

        /// <summary>
        /// Cancel the Eauction
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="targetRecipients"></param>
        /// <param name="xmlData"></param>
        /// <param name="item"></param>
        private void CancelAuction(List<DeliveryReport> reports, IEnumerable<CommunicationAddress> targetRecipients, string xmlData, OutboxItem item)
        {
            // As in FinishNotification, XML parsing runs outside the try, so malformed content
            // throws to the caller.
            XElement root = XDocument.Parse(xmlData).Root;
            // Here the auction is identified by an ExternalId element, not AuctionExternalId.
            string externalId = root.Element("ExternalId").Value;

            try
            {
                using (EauctionsdsServiceClient serviceClient = new EauctionsdsServiceClient())
                {
                    CancelAuctionEAuctiondsResponseMessage result = new CancelAuctionEAuctiondsResponseMessage();
                    CancelAuctionEAuctiondsRequestMessage request = new CancelAuctionEAuctiondsRequestMessage(BusinessTransaction.CurrentContext)
                    {
                        ExternalID = externalId
                    };
                    // The request carries only the external id, under the current business
                    // transaction context. The returned message is not inspected.
                    serviceClient.CancelAuctionEAuctionds(request);
                }
                // Success is reported only when the cancel call returned without throwing.
                this.AddSuccessToDeliveryReportList(reports, targetRecipients, AcknowledgeTypeEnum.Delivery);
            }
            catch (Exception ex)
            {
                this.AddErrorsToDeliveryReportList(reports, targetRecipients, ex.ToString());
            }
        }

        /// <summary>
        /// Create the Eauction in DataService
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="targetRecipients"></param>
        /// <param name="xmlData"></param>
        /// <param name="item"></param>
        private void CreateAuction(List<DeliveryReport> reports, IEnumerable<CommunicationAddress> targetRecipients, string xmlData, OutboxItem item)
        {
            // Parsing and the element reads run outside the try. A missing element throws a
            // NullReferenceException from .Value to the caller.
            XElement root = XDocument.Parse(xmlData).Root;

            // UniqueIdentifier selects the stored EAuctionRequest. The same value is used as
            // process code and document identifier for the unit lookup.
            string uId = root.Element("UniqueIdentifier").Value;
            string portalUrl = root.Element("URL").Value;
            string docUniqueName = root.Element("DocUniqueName").Value;
            string auctionDossierState = root.Element("OpportunityDossierState").Value;
            var defaultLanguageCode = root.Element("DefaultLanguageCode").Value;
            var defaultTimeZoneCode = root.Element("DefaultTimeZoneCode").Value;
            // Convert.ToBoolean accepts "True" or "false" in any letter case and throws
            // FormatException on any other text.
            bool isEAuctionProcedure = Convert.ToBoolean(root.Element("IsEAuctionProcedure").Value);

            // This fills _unitOfMeasurementPack, which GetUnitDescription reads while the contract
            // is built, so it must run before CreateAuctionContractFromEAuctionRequest. It runs
            // under the system company and user from CommonSettings, and outside the try.
            this._unitOfMeasurementPack = this.GetAllUnits("NXTWY.UMT.1", new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = CommonSettings.SystemCompanyCode,
                UserCode = CommonSettings.SystemUserCode,
                ProcessCodeBuyerSide = uId,
                DocumentIdentifier = uId
            });



            /* get the temp stored eauction */
            EAuctionRequest eAuctionRequest = EAuctionRequest.Repository.GetByUniqueIdentifier(uId);

            // This dereferences eAuctionRequest outside the try, so a request that is not found
            // throws to the caller.
            ProcedureRequest procedure = ProcedureRequest.Repository.GetByUniqueIdentifier(eAuctionRequest.ProcedureRequestUniqueIdentifier);

            try
            {
                // The auction is sent unless the published-date checks below turn this off. A
                // request with no published date is always sent.
                bool canSend = true;

                //if the entity was published more than 5 minutes ago, it is marked as finished and not sent
                if (eAuctionRequest.EAuctionPublishedDate.HasValue)
                {
                    // The published date is compared with DateTime.UtcNow, so it is treated as
                    // UTC. For a publish at 10:00, any run at 10:05:00 or later skips sending and
                    // marks the request Finished.
                    DateTime datePlus5Min = eAuctionRequest.EAuctionPublishedDate.Value.AddMinutes(5);
                    if (datePlus5Min <= DateTime.UtcNow)
                    {
                        canSend = false;


                        // The Finished state is persisted at once, independent of whether the rest
                        // of the try succeeds.
                        eAuctionRequest.BaseState = EAuctionRequestStateEnum.Finished;
                        eAuctionRequest.Persist();
                    }


                    // This check sits inside the published-date block. A non-empty ExternalId
                    // means a previous run already got an id back from the data service, so the
                    // create is not repeated.
                    if (!String.IsNullOrEmpty(eAuctionRequest.ExternalId))
                    {
                        // The follow-up dispatches below still run even when the create is
                        // skipped.
                        canSend = false;
                    }
                }

                //if the entity must send to the data service
                if (canSend)
                {
                    // The buyer dossier is only loaded when the auction is actually sent, because
                    // only the contract builder uses it.
                    BuyerDossier buyerDossier = BuyerDossier.Repository.GetByUniqueIdentifier(procedure.BuyerDossierUniqueIdentifier);
                    using (EauctionsdsServiceClient client = new EauctionsdsServiceClient())
                    {

                        // The request runs under the originator's company and the outbox item's
                        // user, with the request's PPI as buyer-side process code.
                        CreateAuctionEAuctiondsRequestMessage request = new CreateAuctionEAuctiondsRequestMessage(
                            new RequestMessageInfo()
                            {
                                ApplicationName = CommonSettings.ApplicationName,
                                CompanyCode = eAuctionRequest.OriginatorParty.CompanyCode,
                                UserCode = item.UserCode,
                                ProcessCodeBuyerSide = eAuctionRequest.PPI,
                                DocumentIdentifier = uId
                            })
                        {
                            // The full auction contract is built here, so any exception from the
                            // builder (missing units, nullable values without value, bad numbers)
                            // is caught below as an error report.
                            AuctionContract = CreateAuctionContractFromEAuctionRequest(eAuctionRequest, isEAuctionProcedure, procedure, buyerDossier, portalUrl,defaultTimeZoneCode,defaultLanguageCode),
                            AuctionUId = eAuctionRequest.UniqueIdentifier,
                            SystemUserName = CommonSettings.SystemUserCode
                        };

                        // The service's Result is the identifier that CreateStartingBids later
                        // sends as AuctionId.
                        CreateAuctionEAuctiondsResponseMessage resultMessage = client.CreateAuctionEAuctionds(request);

                        eAuctionRequest.ExternalId = resultMessage.Result;
                        // Persisting the external id is what lets the ExternalId check above skip
                        // a second create on a later run.
                        eAuctionRequest.Persist();
                    }
                }

                // The starting-bid and community dispatches run even when canSend was false.
                ClientDispatcher dispatcher = new ClientDispatcher();
                // The placeholders {0} to {6} are filled by string.Format. CreateStartingBids
                // reads these same element names, including the exact casing of URlProfile,
                // defaultTimeZoneCode and defaultLanguageCode.
                string startingBidStructure = @"
                                                    <StartingBids>
                                                        <EauctionUniqueIdentifier>{0}</EauctionUniqueIdentifier>
                                                        <SupplierCompanyCode>{1}</SupplierCompanyCode>
                                                        <BidderUserCode>{2}</BidderUserCode>
                                                        <IsEAuctionProcedure>{3}</IsEAuctionProcedure>
                                                        <URlProfile>{4}</URlProfile>
                                                        <defaultTimeZoneCode>{5}</defaultTimeZoneCode>
                                                        <defaultLanguageCode>{6}</defaultLanguageCode>
                                                    </StartingBids>
                                                    ";

                // Starting bids are queued only when InitialValueDifferentPerBidder is true. Null
                // and false both skip this block.
                if (eAuctionRequest.InitialValueDifferentPerBidder != null && (eAuctionRequest.InitialValueDifferentPerBidder.HasValue && eAuctionRequest.InitialValueDifferentPerBidder.Value))
                {
                    // Every invited party is used here, with no filter on Removed. The bidder list
                    // in the contract builder does filter out removed parties.
                    foreach (AlneDex.Entities.Marketplace.Tendering.InvitedParties party in eAuctionRequest.Invitation.InvitedParties)
                    {
                       
                        // The bidder is the party's first user code, or null if it has none. A
                        // bool formats as "True" or "False", which bool.Parse in
                        // CreateStartingBids accepts.
                        String data = string.Format(startingBidStructure, eAuctionRequest.UniqueIdentifier, party.CompanyCode, party.GetUserCodes().FirstOrDefault(),isEAuctionProcedure,portalUrl,defaultTimeZoneCode,defaultLanguageCode);

                        // One message per party is queued with the CreateStartingBids operation,
                        // the id that SendItem routes to CreateStartingBids. It runs under the
                        // current context's login company and user, not the request's originator.
                        dispatcher.SendToEAuction(BusinessTransaction.CurrentContext.LoginCompanyCode, BusinessTransaction.CurrentContext.GetUserCode(),
                       CommunicationsHelper.EAuctionOperationEnum.CreateStartingBids, data, true, null);

                    }
                }

                ClientDispatcher communityDispatcher = new ClientDispatcher();
                // The community payload is the serialized auction. Its Bidders element is also the
                // source of the recipient addresses on the next line.
                string communityData = EAuctionHelper.SerializeAuction(eAuctionRequest, docUniqueName, auctionDossierState);
                List<CommunicationAddress> commAddress = GetCommunicationAddressesFromContentData(communityData);
                // This message carries the PublishEAuctionToCommunity operation, the id that
                // SendItem maps to a publish with isUpdate false. It is addressed to the bidders
                // found in the payload.
                communityDispatcher.SendToEAuction(eAuctionRequest.OriginatorParty.CompanyCode, eAuctionRequest.OwnerCode, CommunicationsHelper.EAuctionOperationEnum.PublishEAuctionToCommunity,
                communityData, true, commAddress);

                // Success is reported only after all steps. If a later step throws, an external id
                // saved above stays persisted even though an error is reported.
                this.AddSuccessToDeliveryReportList(reports, targetRecipients, AcknowledgeTypeEnum.Delivery);
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including failures in the builder or the
                // dispatchers, becomes an error report for every recipient.
                this.AddErrorsToDeliveryReportList(reports, targetRecipients, ex.ToString());
            }
        }



        /// <summary>
        /// Create a AuctionContractDataContract object from an EAuctionRequest object
        /// </summary>
        /// <param name="eAuctionRequest"></param>
        /// <param name="IsEAuctionProcedure"></param>
        /// <param name="procedure"></param>
        /// <param name="buyerDossier"></param>
        /// <param name="URlProfile"></param>
        /// <param name="defaultTimeZoneCode"></param>
        /// <param name="defaultLanguageCode"></param>
        /// <returns></returns>
        private AlneDex.ExternalIntegration.Services.Contracts.Eauctionsds.AuctionContractDataContract
            CreateAuctionContractFromEAuctionRequest(AlneDex.Entities.Marketplace.Eauctions.EAuctionRequest eAuctionRequest, bool IsEAuctionProcedure, ProcedureRequest procedure, BuyerDossier buyerDossier, string URlProfile,string defaultTimeZoneCode,string defaultLanguageCode)
        {
            // Included and excluded selection items are only used to filter outlines when this is
            // not an e-auction procedure.
            IEnumerable<DataSheetSelectionItem> includedSelectionItems = eAuctionRequest.EAuctionData.DataSheetSelection.Items.Where(x => x.Type == SelectionTypeEnum.Included);
            IEnumerable<DataSheetSelectionItem> excludedSelectionItems = eAuctionRequest.EAuctionData.DataSheetSelection.Items.Where(x => x.Type == SelectionTypeEnum.Excluded);
            // Only the first data-sheet division's outlines are used. First() throws if the
            // request has no divisions.
            EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemOutline> allOutlines = eAuctionRequest.EAuctionData.DataSheetDivisions.First().Outlines;

            // For an e-auction procedure, every outline is auctioned. Otherwise only outlines kept
            // by GetSelectedOutlines are used.
            EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemOutline> businessItemOutlines = IsEAuctionProcedure? allOutlines : GetSelectedOutlines(allOutlines, includedSelectionItems, excludedSelectionItems);

            // The first outline decides the pricing mode. If its business item is not named
            // PriceListQuestion, the auction uses a summed budget; otherwise it uses the
            // procedure's base price. An empty outline list throws a NullReferenceException here.
            bool budgetQuestion = !businessItemOutlines.FirstOrDefault().BusinessItem.Name.Equals("PriceListQuestion") ? true : false ;

            // maxBudget is only summed in budget mode and stays 0 for price-list auctions.
            decimal maxBudget = 0;
            if (budgetQuestion)
            {
                foreach (BusinessItemOutline outline in businessItemOutlines)
                {
                
                    // Each outline must have an Answer property, or FirstOrDefault returns null
                    // and .SimpleValue throws. A property whose value is null is skipped.
                    String answer = outline.BusinessItem.Properties.FirstOrDefault((prop) => prop.Name.Equals("Answer")).SimpleValue;
                    if (answer != null)
                    {
                          // decimal.Parse uses the current culture here. With a '.' decimal
                          // culture, answers "100" and "250.5" give a StartPrice of 350.5.
                          maxBudget += decimal.Parse(answer);
                    }
                }
                

            }
            // The CustomerID app setting must hold a valid Guid. The Value reads on
            // EAuctionVersion, EvaluationRule, State, StartDate and EndDate throw if unset.
            // StartPrice is BasePrice or 0 in price-list mode and maxBudget otherwise. DecimalNum
            // is 0 in budget mode, otherwise the procedure's decimal places, falling back to the
            // portal currency digits. AllowBidsBellowBestBid follows the DisplayToBidder best-bid
            // rule. ActivateExtraTimeWinner also needs automatic extra time. The empty Bidders,
            // BiddingList and AuctionSuppliersLots lists are filled below.
            AuctionContractDataContract auctionContractDataContract = new AuctionContractDataContract()
            {
                CustomerId = Guid.Parse(ConfigurationManager.AppSettings.Get("CustomerID")),
                UserCode = eAuctionRequest.OwnerCode,
                AuctionVersionCode = eAuctionRequest.EAuctionVersion.Value.ToString(),
                AuctionEvaluationTypeCode = eAuctionRequest.EAuctionEvaluationRule.Value.ToString(),
                AuctionEvaluationTypeDescription = eAuctionRequest.EAuctionEvaluationRule.Value.ToString(),
                AuctionTypeCode = Enum.GetName(typeof(AuctionTypeCode), eAuctionRequest.EAuctionType),
                AuctionStateCode = eAuctionRequest.EAuctionState.Value.ToString(),
                AuctionExecutionStateCode = "Running",
                CurrencyCode = procedure.ProcedureCurrencyCode,
                RequestInformation = procedure.UniqueIdentifier,
                DossierReference = buyerDossier.Reference,
                Title = eAuctionRequest.Reference,
                Comments = string.Empty,

                StartDate = eAuctionRequest.EAuctionStartDate.Value,
                EndDate = eAuctionRequest.EAuctionEndDate.Value,

                StartPrice = !budgetQuestion ? (procedure.BasePrice ?? 0): maxBudget,

                ProcedureType = procedure.RequestType.ToString(),

                ShowRanking = eAuctionRequest.RankBiddingLine,
                ShowBidderNameForOtherBidders = eAuctionRequest.OtherBiddersKnown,
                BiddersNameAuctionOwner = eAuctionRequest.BiddersNameAuctionOwner,
                ShowBestBids = true,
                ShowBestBidsForAllBids = (eAuctionRequest.EAuctionBestBid == EAuctionRequestBestBidEnum.DisplayToAllParticipants),
                ShowBestBidsForSelfBids = (eAuctionRequest.EAuctionBestBid == EAuctionRequestBestBidEnum.DisplayToBidder),
                AllowBidsBellowBestBid = (eAuctionRequest.EAuctionBestBid == EAuctionRequestBestBidEnum.DisplayToBidder),
                ShowFinalRank = eAuctionRequest.ShowFinalRanking,
                ExtraTimeAutomaticAllow = eAuctionRequest.AllowAutomaticAuctionExtraTime,
                PauseAllow = eAuctionRequest.AllowPause,
                ExtraTimePeriod = eAuctionRequest.ExtraTimeInterval.HasValue ? eAuctionRequest.ExtraTimeInterval : 0,
                ExtraTimeMaximumBids = eAuctionRequest.MaximumBidsExtraTime,
                ExtraTimeManualAllow = eAuctionRequest.AllowManualAuctionExtraTime,
                ActivateExtraTimeWinner = eAuctionRequest.AllowAutomaticAuctionExtraTime && eAuctionRequest.ActivateExtraTimeWinner.HasValue && (eAuctionRequest.ActivateExtraTimeWinner.HasValue && eAuctionRequest.ActivateExtraTimeWinner.Value) ? true : false,
                ExtraTimeLastMinutesStartPeriod = eAuctionRequest.ExtraTimeLastMinutesStartPeriod.HasValue ? eAuctionRequest.ExtraTimeLastMinutesStartPeriod : 0,
                TestAuction = eAuctionRequest.TestAuction,

                TotalNum = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.Currency, true).IntegerPartDigits,
                DecimalNum = (!budgetQuestion) ? (procedure.TotalsDecimalPlaces.HasValue ? procedure.TotalsDecimalPlaces.Value : PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.Currency, true).DecimalPartDigits) : 0,
                RoundTypeCode = Enum.GetName(typeof(RoundingOptions), (int)PortalSettingsCollection.GetRoundingSettings(CommonSettings.PortalCode)),

                Bidders = new BidderContractCUDListDataContract(),
                BiddingList = new BiddingListContractCUDListDataContract(),
                EvaluationRule = new EvaluationRuleContractCUDListDataContract(),
                HideBidderCurrentBid = eAuctionRequest.HideBidderCurrentBid,
                NoShowValueRank = eAuctionRequest.NoShowValueRank,
                QuestionnaireOrigin = eAuctionRequest.QuestionnaireOrigin.HasValue && !eAuctionRequest.QuestionnaireOrigin.Value.ToString().Equals(QuestionnaireOriginDataContract.Unknown.ToString()) ? QuestionnaireOriginDataContract.AdHoc : QuestionnaireOriginDataContract.Unknown,
                AuctionSuppliersLots = new AuctionSupplierLotCUDListDataContract(),
                MinimumBidType = eAuctionRequest.EAuctionMinimumBidType.GetValueOrDefault().ToString()
            };

            // Holds distinct supplier company codes that own at least one selected lot in the
            // WarmingUpToSupplier state. It is used for Version1 bidder selection.
            List<string> suppliersAuctionLot = new List<string>();

            // Stays empty when no outline has a lot code, which makes the lot-name replacement
            // further down do nothing.
            CustomList<AlneDex.Entities.Marketplace.Tendering.GetLotNameByCodeListAndRequestIdQueryResultSet> getLotResults = new CustomList<GetLotNameByCodeListAndRequestIdQueryResultSet>();
            StringListDataRecord lotCodes = new StringListDataRecord();
            // Lot codes come from the selected outlines, so lots whose outlines were filtered out
            // take no part in supplier-lot matching.
            lotCodes.AddRange(businessItemOutlines.Where(x => !String.IsNullOrEmpty(x.LotCode)).Select(x => x.LotCode));
            if (lotCodes.Count > 0)
            {
                // Lot names are looked up per lot code within this procedure's id, to replace the
                // raw code shown as the lot name.
                getLotResults = AlneDex.Entities.Marketplace.Tendering.Lot.Repository.GetLotNameByCodeListAndRequestId(lotCodes, procedure.Id);
            }

            if (auctionContractDataContract != null && auctionContractDataContract.AuctionSuppliersLots != null)
            {
                // Each qualifying supplier-lot pair found below is added to this list.
                auctionContractDataContract.AuctionSuppliersLots.NewEntities = new CustomListDataContract<AuctionSupplierLotCreateDataContract>();
                GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters queryParameters = new GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters();
                queryParameters.RequestUniqueIdentifier = eAuctionRequest.ProcedureRequestUniqueIdentifier;
                queryParameters.PPI = eAuctionRequest.PPI;
                // Replies are found by PPI and the procedure's unique identifier. Each result is
                // only a summary, so the full reply is loaded next.
                PagedList<GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet> proposalList = ReplyAnalysis.Repository.GetReplyAnalysisByPPIAndRequestUniqueIdentifier(queryParameters);
                foreach (GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet proposal in proposalList)
                {
                    // The full reply is loaded to reach its Lots and its originator company.
                    ReplyAnalysis replyAnalysisPersisted = ReplyAnalysis.Repository.GetReplyAnalysisByUniqueIdentifier(proposal.UniqueIdentifier);
                    foreach (Lot lot in replyAnalysisPersisted.Lots)
                    {
                        // Lots are matched by their Identifier against the outline lot codes.
                        if (lotCodes.Contains(lot.Identifier))
                        {
                            // Only lots in the WarmingUpToSupplier state give a supplier-lot pair.
                            // A supplier with two such lots gets two pairs but one entry in
                            // suppliersAuctionLot.
                            if (lot.LotAssessmentState != null && lot.LotAssessmentState == LotAssessmentStateEnumEnum.WarmingUpToSupplier && lot.LotAssessmentState.HasValue)
                            {
                                AuctionSupplierLotCreateDataContract auctionSupplierLot = new AuctionSupplierLotCreateDataContract();
                                auctionSupplierLot.LotId = lot.Identifier;
                                auctionSupplierLot.SupplierId = replyAnalysisPersisted.OriginatorParty.CompanyCode;
                                auctionContractDataContract.AuctionSuppliersLots.NewEntities.Add(auctionSupplierLot);
                                // This keeps the supplier list free of duplicates for the company
                                // lookup below.
                                if (!suppliersAuctionLot.Contains(replyAnalysisPersisted.OriginatorParty.CompanyCode))
                                {
                                    suppliersAuctionLot.Add(replyAnalysisPersisted.OriginatorParty.CompanyCode);
                                }

                            }
                        }
                    }
                }
            }


            StringListDataRecord prospectiveSuppliers = new StringListDataRecord();
            // For Version1 with at least one qualifying supplier, only those suppliers become
            // bidders. For example, two of five invited suppliers with warming-up lots give two
            // bidders. Otherwise every invited party not marked Removed is used.
            if(eAuctionRequest.EAuctionVersion == EAuctionRequestVersionEnum.Version1 && suppliersAuctionLot.Count > 0 )
            {
                prospectiveSuppliers.AddRange(suppliersAuctionLot.ToList());
            }
            else
            {
                prospectiveSuppliers.AddRange(eAuctionRequest.Invitation.InvitedParties.Where(p => p.Removed == false).Select(p => p.CompanyCode).ToList());
            }

            // One client makes two lookups: first the supplier companies, then the buyer, reusing
            // the same request message.
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                /* Prospective suppliers */
                var result = new CompanyGetCompaniesByCodesResponseMessage();
                var requestMessage = new CompanyGetCompaniesByCodesRequestMessage(BusinessTransaction.CurrentContext)
                {
                    CompanyCodes = prospectiveSuppliers
                };

                // Bidders are built from the companies the service returns. Codes it does not
                // return get no bidder entry.
                result = client.CompanyGetCompaniesByCodes(requestMessage);
                auctionContractDataContract.Bidders.NewEntities = new CustomListDataContract<BidderContractCreateDataContract>();

                // All replies for the procedure are loaded once so that each company's proposal
                // can be matched in memory.
                EntityList<AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis> proposalList = ReplyAnalysis.Repository.GetReplyAnalysisByRequestUniqueIdentifier(procedure.UniqueIdentifier);

                foreach (CompanyDataContract company in result.QueryResult.Items)
                {
                    // Find returns the first reply from this company, or null when the company has
                    // not replied.
                    AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis proposal = proposalList.Find(reply => reply.OriginatorParty.CompanyCode == company.Code);
                    // LinkNext is the profile prefix followed by the company code, so prefix P and
                    // code C1 give "PC1". ProposalValue reads TotalValue.Value, which throws for a
                    // reply that has no total.
                    BidderContractCreateDataContract bidder = new BidderContractCreateDataContract()
                    {
                        InternalId = company.Code,
                        CompanyCode = company.Code,
                        ColorCode = "Blue",
                        CompanyName = company.CommercialName,
                        CompanyNIF = company.VAT,
                        CompanyContact = company.Contact.PhoneNumber,
                        CompanyEmail = company.Contact.EmailAddress,
                        LinkNext = URlProfile + company.Code,
                        ProposalRef = (proposal != null ? proposal.UniqueIdentifier : string.Empty),
                        ProposalValue = (proposal == null ? string.Empty : proposal.TotalValue.Value.ToString()),
                        IsOwner = false,
                        FenlalioTrust = company.FenlalioTrust,
                        InitialScore = 0
                    };

                    // The company's time zone id is used when set. FindSystemTimeZoneById throws
                    // for an id unknown to the host, and the display name, not the id, is sent.
                    if (!string.IsNullOrEmpty(company.TimeZoneRefDataCode))
                    {
                        bidder.TimesZoneCode = TimeZoneInfo.FindSystemTimeZoneById(company.TimeZoneRefDataCode).DisplayName;
                    }
                    else
                    {
                        // The default time zone id from the message content must also exist on the
                        // host.
                        bidder.TimesZoneCode = TimeZoneInfo.FindSystemTimeZoneById(defaultTimeZoneCode).DisplayName;
                    }

                    // An empty company language falls back to the default language code from the
                    // message.
                    if (!string.IsNullOrEmpty(company.DefaultLanguageCode))
                    {
                        bidder.LanguageCode = company.DefaultLanguageCode;
                    }
                    else
                    {
                        bidder.LanguageCode = defaultLanguageCode;
                    }        
                    
                    auctionContractDataContract.Bidders.NewEntities.Add(bidder);
                }


                // The same list object is cleared and refilled, so the reused request now asks
                // only for the originator's company.
                prospectiveSuppliers.Clear();
                prospectiveSuppliers.Add(eAuctionRequest.OriginatorParty.CompanyCode);
                requestMessage.CompanyCodes = prospectiveSuppliers;

                /* Buyer */
                result = client.CompanyGetCompaniesByCodes(requestMessage);
                // First() throws if the buyer company is not returned.
                CompanyDataContract buyerCompany = result.QueryResult.Items.First();

                // The buyer is added as a bidder marked IsOwner, with no proposal reference or
                // value.
                BidderContractCreateDataContract buyerBidder = new BidderContractCreateDataContract()
                {
                    InternalId = buyerCompany.Code,
                    CompanyCode = buyerCompany.Code,
                    ColorCode = "Blue",
                    CompanyName = buyerCompany.CommercialName,
                    CompanyNIF = buyerCompany.VAT,
                    CompanyContact = buyerCompany.Contact.PhoneNumber,
                    CompanyEmail = buyerCompany.Contact.EmailAddress,
                    LinkNext = URlProfile + buyerCompany.Code,
                    ProposalRef = string.Empty,
                    ProposalValue = string.Empty,
                    IsOwner = true,
                    FenlalioTrust = buyerCompany.FenlalioTrust,
                    InitialScore = 0
                };

                // The buyer's time zone and language use the same fallbacks as the suppliers'.
                if (!string.IsNullOrEmpty(buyerCompany.TimeZoneRefDataCode))
                {
                    buyerBidder.TimesZoneCode = TimeZoneInfo.FindSystemTimeZoneById(buyerCompany.TimeZoneRefDataCode).DisplayName;
                }
                else
                {
                    buyerBidder.TimesZoneCode = TimeZoneInfo.FindSystemTimeZoneById(defaultTimeZoneCode).DisplayName;
                }

                if (!string.IsNullOrEmpty(buyerCompany.DefaultLanguageCode))
                {
                    buyerBidder.LanguageCode = buyerCompany.DefaultLanguageCode;
                }
                else
                {
                    buyerBidder.LanguageCode = defaultLanguageCode;
                }

                /* Adding the business bidder */
                auctionContractDataContract.Bidders.NewEntities.Add(buyerBidder);
            }

            /* Biddinglist */
            //Create the Auction in the DataService with the information from the EAuctionRequest Object 
            auctionContractDataContract.BiddingList.NewEntities = new CustomListDataContract<BiddingListContractCreateDataContract>();


            // Counts the price-list outlines. When there is more than one, each price list's row
            // gets its Content as GroupReference.
            var quantityTotal = businessItemOutlines.Count(p => p.Type == OutlineTypeEnum.ComplexValue && p.BusinessItem.Name == "PriceListQuestion");
            // Shared across all outlines, so single-number questions are numbered 1, 2, 3 in
            // outline order.
            var questionNumber = 0;
            foreach (BusinessItemOutline businessItemOutline in businessItemOutlines)
            {
                // When the request has lots, outlines keyed "ALLLOTS" are left out. Without lots,
                // they stay.
                if (!(eAuctionRequest.Lots.Any() && businessItemOutline.LotKey == "ALLLOTS"))
                {
                    // Grouping outlines produce no bidding-list row.
                    if (businessItemOutline.Type.Value != OutlineTypeEnum.Grouping)
                    {

                        BiddingListContractCreateDataContract biddingList = new BiddingListContractCreateDataContract();
                        // The outline identifier is the parent id for chapters created from its
                        // price list.
                        biddingList.InternalId = businessItemOutline.Identifier;
                        biddingList.DisplayOrder = businessItemOutline.PersistOrder;

                        // A row is marked as holding items when the outline has children or a
                        // business item.
                        if (businessItemOutline.HasChildrens() || businessItemOutline.BusinessItem != null)
                        {
                            biddingList.ContaintItems = true;
                        }
                        else
                        {
                            biddingList.ContaintItems = false;
                        }

                        biddingList.GroupDescription = businessItemOutline.Title ?? string.Empty;

                        if (businessItemOutline.Type == OutlineTypeEnum.Grouping)
                        {
                            biddingList.GroupReference = businessItemOutline.Title ?? string.Empty;
                        }
                        // The lot code is the default name and description, replaced below when
                        // the lookup found a name.
                        biddingList.LotInternalId = businessItemOutline.LotKey;
                        biddingList.LotName = businessItemOutline.LotCode ?? string.Empty;
                        biddingList.LotDescription = businessItemOutline.LotCode ?? string.Empty;

                        //Correct the Lot name if the name is different from the code

                        if (getLotResults.Any(x => x.LotCode == businessItemOutline.LotCode))
                        {
                            // The first lookup result with this lot code supplies the display
                            // name.
                            string lotName = getLotResults.FirstOrDefault(x => x.LotCode == businessItemOutline.LotCode).LotName;
                            biddingList.LotName = lotName;
                            biddingList.LotDescription = lotName;
                        }

                        // Rows grouped by depth. Entry 0 holds this outline's row, and price-list
                        // chapters are appended in later lists. All lists are flattened in order
                        // at the end of this outline.
                        List<List<BiddingListContractCreateDataContract>> biddingListByLevel = new List<List<BiddingListContractCreateDataContract>>();
                        List<BiddingListContractCreateDataContract> biddinglistLevel = new List<BiddingListContractCreateDataContract>();
                        biddinglistLevel.Add(biddingList);

                        biddingListByLevel.Add(biddinglistLevel);

                        // Only complex-value outlines carry price lists or numeric questions.
                        if (businessItemOutline.Type == OutlineTypeEnum.ComplexValue)
                        {
                            String content = null;
                            if (string.IsNullOrEmpty(biddingList.GroupReference))
                            {
                                // Single throws unless the business item has exactly one Content
                                // property.
                                content = businessItemOutline.BusinessItem.Properties.Single(x => x.Name == "Content").SimpleValue;
                            }
                            var businessItem = businessItemOutline.BusinessItem;
                            if (businessItem.Name == "PriceListQuestion")
                            {
                                PriceListQuestion priceListQuestion = PriceListQuestion.BuyerRepository.ConvertFromBusinessItem(businessItemOutline.BusinessItem);
                                // The iterator starts on the first line, and the do-while below
                                // processes that line before the first MoveNext.
                                PriceListQuestionImplementation.PriceListQuestionIterator priceListIterator = new PriceListQuestionImplementation.PriceListQuestionIterator(priceListQuestion);

                                if(quantityTotal > 1)
                                {
                                    // With several price lists, the row is labelled by its
                                    // Content. A blank space is put in place of an empty
                                    // description.
                                    biddingList.GroupReference = !string.IsNullOrEmpty(content) ? content : string.Empty;
                                    if (string.IsNullOrEmpty(biddingList.GroupDescription))
                                    {
                                        biddingList.GroupDescription = " ";
                                    }
                                }


                                // lvl is the current line's depth and prevlLvl is the depth of the
                                // last chapter seen. Both start at the outline's level 0.
                                int lvl = 0;
                                int prevlLvl = 0;

                                do
                                {
                                    BusinessItemLine itemLine = priceListIterator.CurrentLine;
                                    lvl = priceListIterator.CurrentLineLevel();
                                    // Chapter lines become child rows. All other lines become
                                    // price-list items on a row.
                                    if (itemLine.ItemType == ItemLineTypeEnum.ChapterOrItemGroup)
                                    {
                                        BiddingListContractCreateDataContract chapter = new BiddingListContractCreateDataContract();
                                        chapter.InternalId = itemLine.UniqueId;
                                        // The parent is the most recently added row of the deepest
                                        // level list. For the first chapter, that is the outline
                                        // row itself.
                                        chapter.Parent = biddingListByLevel.Last().Last().InternalId;
                                        chapter.DisplayOrder = (int)itemLine.PersistOrder;
                                        if (itemLine.HasChildrens())
                                        {
                                            chapter.ContaintItems = true;
                                        }else
                                        {
                                            chapter.ContaintItems = false;
                                        }
                                        chapter.LotInternalId = string.Empty;
                                        chapter.LotName = string.Empty;
                                        chapter.LotDescription = string.Empty;
                                        // Chapters use their Code as group reference and their
                                        // Description as group description, with no lot.
                                        chapter.GroupReference = itemLine[BusinessItemLineValuePropertyTypeEnum.Code].Value;
                                        chapter.GroupDescription = itemLine[BusinessItemLineValuePropertyTypeEnum.Description].Value;
                                        chapter.IsChapter = true;

                                        // A chapter at the same depth as the previous chapter
                                        // joins the list at index lvl. Any change of depth appends
                                        // a new list. For example, chapters at levels 1, 1, 2 go
                                        // to lists 1, 1, 2.
                                        if(lvl == prevlLvl)
                                        {
                                            biddingListByLevel[lvl].Add(chapter);
                                        }
                                        else
                                        {
                                            biddingListByLevel.Add(new List<BiddingListContractCreateDataContract>() { });
                                            biddingListByLevel.Last().Add(chapter);
                                        }
                                        prevlLvl = lvl;
                                    }
                                    else
                                    {
                                        // Stays 0 unless the minimum-bid type matches and the line
                                        // has the matching option value.
                                        decimal? minimumBidType = 0;

                                        if (eAuctionRequest.EAuctionMinimumBidType != null && eAuctionRequest.EAuctionMinimumBidType.HasValue) {
                                            if (eAuctionRequest.EAuctionMinimumBidType.Value == EAuctionRequestMinimumBidTypeEnum.EAucIterMinBidAbs)
                                            {
                                                bool hasMinimumBidOptionAbsolute = (itemLine.Values.Any(v => v.PropertyType.Value == BusinessItemLineValuePropertyTypeEnum.EAucMinAbsOptionField)) && itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinAbsOptionField] != null && itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinAbsOptionField].Value != null;
                                                if (hasMinimumBidOptionAbsolute)
                                                {
                                                    // AllowDecimalPoint with the invariant culture
                                                    // accepts "12.5" as 12.5. A sign, thousands
                                                    // separators or surrounding spaces make Parse throw.
                                                    minimumBidType = decimal.Parse(itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinAbsOptionField].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                                                }
                                            }

                                            if (eAuctionRequest.EAuctionMinimumBidType.Value == EAuctionRequestMinimumBidTypeEnum.EAucIterMinBidProp)
                                            {
                                                bool hasMinimumBidOptionProportion = (itemLine.Values.Any(v => v.PropertyType.Value == BusinessItemLineValuePropertyTypeEnum.EAucMinPropOptionField)) && itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinPropOptionField] != null && itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinPropOptionField].Value != null;
                                                if (hasMinimumBidOptionProportion)
                                                {
                                                    // The proportional minimum bid is parsed the same
                                                    // way from its own option field.
                                                    minimumBidType = decimal.Parse(itemLine[BusinessItemLineValuePropertyTypeEnum.EAucMinPropOptionField].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                                                }
                                            }
                                        }

                                        // Quantity must be present and parse under the invariant
                                        // culture. Missing reference unit or total prices become
                                        // 0. The unit code is turned into its symbol through the
                                        // unit pack loaded earlier.
                                        BiddingPriceListItemsContractCreateDataContract bidItem = new BiddingPriceListItemsContractCreateDataContract()
                                        {
                                            InternalId = itemLine.ItemCode,
                                            ItemInternalReference = itemLine[BusinessItemLineValuePropertyTypeEnum.Code].Value,
                                            ItemDescription = itemLine[BusinessItemLineValuePropertyTypeEnum.Description].Value,
                                            ItemUnit = this.GetUnitDescription(itemLine[BusinessItemLineValuePropertyTypeEnum.UnitOfMeasurement].Value),
                                            ItemQuantity = decimal.Parse(itemLine[BusinessItemLineValuePropertyTypeEnum.Quantity].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture),
                                            ItemInitialUnitPrice = itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceValue] != null && itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceValue].Value != null ? decimal.Parse(itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceValue].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture) : 0,
                                            ItemInitialPrice = itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceTotalPriceValue] != null && itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceTotalPriceValue].Value != null ? decimal.Parse(itemLine[BusinessItemLineValuePropertyTypeEnum.ReferenceTotalPriceValue].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture) : 0,
                                            MinBidDifference = minimumBidType
                                        };

                                        // Items allow decimals only in auctions whose type is not
                                        // Quantity and that have a positive DecimalNum.
                                        if (auctionContractDataContract.AuctionTypeCode != AuctionTypeCode.Quantity.ToString() && auctionContractDataContract.DecimalNum.HasValue && auctionContractDataContract.DecimalNum.Value > 0)
                                        {
                                            bidItem.HasDecimalPlace = true;
                                        }
                                        else
                                        {
                                            bidItem.HasDecimalPlace = false;
                                        }


                                        // When the line is shallower than the last chapter, it
                                        // attaches to the last row at its own depth. For example,
                                        // an item at level 0 after a level 1 chapter goes under
                                        // the outline row.
                                        if (lvl < prevlLvl)
                                        {
                                            BiddingListContractCreateDataContract tempLevel = biddingListByLevel[lvl].Last();
                                            if (tempLevel.BiddingPriceListItems == null)
                                            {
                                                tempLevel.BiddingPriceListItems = new BiddingPriceListItemsContractCUDListDataContract();
                                                tempLevel.BiddingPriceListItems.NewEntities = new CustomListDataContract<BiddingPriceListItemsContractCreateDataContract>();
                                            }
                                            tempLevel.BiddingPriceListItems.NewEntities.Add(bidItem);
                                        }
                                        else
                                        {
                                            // Otherwise it attaches to the most recently added row
                                            // of the deepest list, which is normally the last
                                            // chapter.
                                            BiddingListContractCreateDataContract tempLevel = biddingListByLevel.Last().Last();
                                            if (tempLevel.BiddingPriceListItems == null)
                                            {
                                                tempLevel.BiddingPriceListItems = new BiddingPriceListItemsContractCUDListDataContract();
                                                tempLevel.BiddingPriceListItems.NewEntities = new CustomListDataContract<BiddingPriceListItemsContractCreateDataContract>();
                                            }
                                            tempLevel.BiddingPriceListItems.NewEntities.Add(bidItem);
                                        }
                                    }

                                } while (priceListIterator.MoveNext());
                            }
                            else if(businessItem.Name == "SingleNumberQuestion")
                            {
                                SingleNumberQuestion singleNumberQuestion = SingleNumberQuestion.BuyerRepository.ConvertFromBusinessItem(businessItemOutline.BusinessItem);
                                // A null conversion adds no question row.
                                if(singleNumberQuestion != null)
                                {
                                    // Numeric questions attach to the latest row, which for these
                                    // outlines is the outline row itself.
                                    BiddingListContractCreateDataContract tempLevel = biddingListByLevel.Last().Last();
                                    if (tempLevel.BiddingQuantitativeItems == null)
                                    {
                                        tempLevel.BiddingQuantitativeItems = new BiddingQuantitativeItemsContractCUDListDataContract();
                                        tempLevel.BiddingQuantitativeItems.NewEntities = new CustomListDataContract<BiddingQuantitativeItemsContractCreateDataContract>();
                                    }

                                    CustomListDataContract<BiddingQuantitativeItemsContractCreateDataContract> parentOutline = tempLevel.BiddingQuantitativeItems.NewEntities;


                                    BiddingQuantitativeItemsContractCreateDataContract bQDC = new BiddingQuantitativeItemsContractCreateDataContract();
                                    bQDC.InternalId = singleNumberQuestion.Identifier;
                                    // The pre-increment makes the first question's reference "1".
                                    bQDC.ItemInternalReference = (++questionNumber).ToString();
                                    // content holds this outline's Content text, the question's
                                    // wording.
                                    bQDC.ItemQuestionContent = content;
                                    bQDC.ItemQuestionValue = singleNumberQuestion.Answer;
                                    parentOutline.Add(bQDC);

                                }
                            }

                            // Rows that belong to a lot have their group label cleared to an empty
                            // reference and a one-space description, overriding the
                            // multi-price-list label.
                            if (!string.IsNullOrEmpty(biddingList.LotInternalId))
                            {
                                biddingList.GroupReference = string.Empty;
                                biddingList.GroupDescription = " ";
                            }

                           
                        }

                        // Rows are emitted list by list: the outline row first, then the chapters
                        // in each level list. Rows across levels therefore follow list order, not
                        // iterator order.
                        foreach (List<BiddingListContractCreateDataContract> biddingListC in biddingListByLevel)
                        {
                            foreach (BiddingListContractCreateDataContract biddinglist in biddingListC)
                            {
                                auctionContractDataContract.BiddingList.NewEntities.Add(biddinglist);
                            }
                        }
                    }


                    
                }
            }

            // Display orders are renumbered after all rows exist, because the renumbering looks up
            // sibling rows across the whole list.
            OffsetNumericQuestionsDown( auctionContractDataContract.BiddingList.NewEntities);

            return auctionContractDataContract;
        }


        /// <summary>
        /// Create the starting bids in DataService
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="targetRecipients"></param>
        /// <param name="xmlData"></param>
        /// <param name="item"></param>
        private void CreateStartingBids(List<DeliveryReport> reports, IEnumerable<CommunicationAddress> targetRecipients, string xmlData, OutboxItem item)
        {
            // This handler has no try/catch and adds no report. Parse errors and service faults
            // propagate out of SendItem, and success leaves the list empty.
            XElement root = XDocument.Parse(xmlData).Root;

            var minimumBidDateBehaviorThreshold = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.Currency, true);
            var roundingOption = PortalSettingsCollection.GetRoundingSettings(CommonSettings.PortalCode);

            // These element names match the template that CreateAuction fills. bool.Parse accepts
            // only "True" or "False" in any letter case.
            string uId = root.Element("EauctionUniqueIdentifier").Value;
            string supplierCode = root.Element("SupplierCompanyCode").Value;
            string bidderUserCode = root.Element("BidderUserCode").Value;
            bool isEAuctionProcedure = bool.Parse(root.Element("IsEAuctionProcedure").Value);
            string portalUrl = root.Element("URlProfile").Value;
            string defaultTimeZoneCode = root.Element("defaultTimeZoneCode").Value;
            string defaultLanguageCode = root.Element("defaultLanguageCode").Value;

            /* get the temp stored eauction */
            EAuctionRequest eAuctionRequest = EAuctionRequest.Repository.GetEAuctionRequestByUniqueIdentifier(uId);
            ProcedureRequest procedure = ProcedureRequest.Repository.GetByUniqueIdentifier(eAuctionRequest.ProcedureRequestUniqueIdentifier);
            BuyerDossier buyerDossier = BuyerDossier.Repository.GetByUniqueIdentifier(procedure.BuyerDossierUniqueIdentifier);
            // The unit pack is loaded again because this runs as its own message, and the contract
            // builder reads the field.
            this._unitOfMeasurementPack = this.GetAllUnits("NXTWY.UMT.1", new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = CommonSettings.SystemCompanyCode,
                UserCode = CommonSettings.SystemUserCode,
                ProcessCodeBuyerSide = eAuctionRequest.UniqueIdentifier,
                DocumentIdentifier = eAuctionRequest.UniqueIdentifier
            });

            // The full auction contract is rebuilt here in the same way as in CreateAuction,
            // bidders and bidding list included.
            AuctionContractDataContract auctionContractDataContract = this.CreateAuctionContractFromEAuctionRequest(eAuctionRequest,isEAuctionProcedure, 
                procedure, buyerDossier, portalUrl,defaultTimeZoneCode,defaultLanguageCode);


            CreateEAuctionStartingBidRequestMessage request = new CreateEAuctionStartingBidRequestMessage(new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = eAuctionRequest.OriginatorParty.CompanyCode,
                UserCode = item.UserCode,
                ProcessCodeBuyerSide = eAuctionRequest.PPI,
                DocumentIdentifier = eAuctionRequest.UniqueIdentifier
            })
            {
                // AuctionId is the external id that CreateAuction persisted. If CreateAuction has
                // not stored it yet, this value is empty.
                SupplierCompanyCode = supplierCode,
                BidderUserCode = bidderUserCode,
                AuctionContract = auctionContractDataContract,
                AuctionId = eAuctionRequest.ExternalId,
                SystemUserName = CommonSettings.SystemUserCode
            };

            using (EauctionsdsServiceClient client = new EauctionsdsServiceClient())
            {
                // The response is ignored.
                client.CreateEAuctionStartingBid(request);
            }
        }

        /// <summary>
        /// Reassigns DisplayOrder as a 0-based running index in list order. A row with numeric
        /// questions is held back when its parent outline is the last row with the same Parent and
        /// no numeric questions, and that row's DisplayOrder is still 0. Held-back rows are then
        /// numbered right after that parent outline.
        /// </summary>
        private void OffsetNumericQuestionsDown(CustomListDataContract<BiddingListContractCreateDataContract> customListDataContract)
        {
            // Maps a parent outline's InternalId to the InternalIds of the numeric-question rows
            // held back for it, in the order they were met.
            Dictionary<string, List<string>> parentToChildrenDictionary = new Dictionary<string, List<string>>();
            int index = 0;
            foreach (BiddingListContractCreateDataContract biddingList in customListDataContract.Items)
            {
                
                if (biddingList.BiddingQuantitativeItems != null && biddingList.BiddingQuantitativeItems.NewEntities != null && biddingList.BiddingQuantitativeItems.NewEntities.Items.Any())
                {
                    // LastOrDefault searches the whole list, so the matching parent outline may
                    // come after the current row.
                    BiddingListContractCreateDataContract parentOutline = customListDataContract.Items.LastOrDefault(x => x.Parent == biddingList.Parent && x.BiddingQuantitativeItems == null);
                    // Holding back requires a different row whose DisplayOrder is still 0 at this
                    // moment.
                    if (parentOutline != null && parentOutline != biddingList && parentOutline.DisplayOrder == 0)
                    {
                        if (!parentToChildrenDictionary.ContainsKey(parentOutline.InternalId))
                        {
                            parentToChildrenDictionary.Add(
                                parentOutline.InternalId,
                                new List<string>() { biddingList.InternalId });
                        }
                        else
                        {
                            // Several question rows under the same parent keep their encounter
                            // order.
                            parentToChildrenDictionary[parentOutline.InternalId].Add(biddingList.InternalId);
                        }
                    }
                    else
                    {
                        // Rows with no parent outline to follow are numbered in place.
                        biddingList.DisplayOrder = index++;
                    }
                }
                else
                {
                    // Example: rows [Q, P], where Q has numeric questions and P is its last
                    // sibling without them with order 0. Q is held back, P gets 0 and Q gets 1.
                    biddingList.DisplayOrder = index++;
                    if (parentToChildrenDictionary.ContainsKey(biddingList.InternalId))
                    {
                        foreach (var item in parentToChildrenDictionary[biddingList.InternalId])
                        {
                            // Children are found by InternalId. If InternalIds repeat, the first
                            // match gets the number.
                            BiddingListContractCreateDataContract child = customListDataContract.Items.FirstOrDefault(x => x.InternalId == item);
                            child.DisplayOrder = index++;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Publishes the auction to the community tendering service and returns the same list it
        /// was given. Any failure, including XML parsing, becomes one NotSent error report with no
        /// recipient, unlike the per-recipient reports of the other handlers.
        /// </summary>
        public IEnumerable<DeliveryReport> PublishEAuctionToCommunity(List<DeliveryReport> reports, IEnumerable<CommunicationAddress> targetRecipients, string xmlData, OutboxItem item, bool isUpdate)
        {
            //publish eauction to community
            try
            {
                // The root must have UniqueIdentifier, OriginatorParty and Bidders elements.
                XElement root = XDocument.Parse(xmlData).Root;

                using (TenderingServiceClient community = new TenderingServiceClient())
                {
                    string uId = root.Element("UniqueIdentifier").Value;
                    RequestMessageInfo info = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        CompanyCode = root.Element("OriginatorParty").Value,
                        UserCode = CommonSettings.SystemUserCode,
                        ProcessCodeBuyerSide = uId,
                        DocumentIdentifier = uId
                    };
                    // isUpdate decides UpdateState. The original content string is forwarded
                    // unchanged, not re-serialized from the parsed root.
                    PublishEAuctionRequestMessage request = new PublishEAuctionRequestMessage(info)
                    {
                        UpdateState = isUpdate,
                        Bidders = GetBiddersFromContentData(root),
                        ContentDataToPublish = item.ContentData
                    };
                    // The response is not inspected, so success means only that the call returned.
                    community.PublishEAuction(request);
                }

                this.AddSuccessToDeliveryReportList(reports, targetRecipients, AcknowledgeTypeEnum.Delivery);
            }
            catch (Exception ex)
            {
                // GetAllMessagesAndStackTrace supplies the text. Acknowledgement is NotSent, not
                // Delivery.
                reports.Add(new DeliveryReport()
                {
                    AcknowledgeInfo = AcknowledgeTypeEnum.NotSent,
                    HasErrors = true,
                    ErrorMessage = ex.GetAllMessagesAndStackTrace()
                });
            }

            return reports;
        }

        /// <summary>
        /// Maps each Bidder's CompanyCode to its ProcedureReplyId. A missing Bidders element or
        /// attribute throws, and a repeated company code makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private static Dictionary<string, string> GetBiddersFromContentData(XElement doc)
        {
            XElement biddersXml = doc.Element("Bidders");
            Dictionary<string, string> bidders = new Dictionary<string, string>();

            //Bidder structure is : '<Bidder CompanyCode="' + {VAR_COMPANY_OFFER_CODE} + '" ProcedureReplyId="' + {VAR_REQUEST_REPLY_OFFER_GUID} + '"/>';
            foreach (XElement bidderXml in biddersXml.Elements("Bidder"))
            {
                string companyCode = bidderXml.Attribute("CompanyCode").Value;
                string proposalOriginal = bidderXml.Attribute("ProcedureReplyId").Value;
                // A company that appears twice stops the whole publish, and the caller records it
                // as a NotSent report.
                bidders.Add(companyCode, proposalOriginal);
            }

            return bidders;
        }

        /// <summary>
        /// Build a list of adresses from the string data
        /// </summary>
        /// <param name="contentData"></param>
        /// <returns></returns>
        private static List<CommunicationAddress> GetCommunicationAddressesFromContentData(string contentData)
        {
            // Builds one Company address per Bidder element, with Code and Identifier fields.
            // Unlike GetBiddersFromContentData, repeated company codes are kept as separate
            // addresses.
            XElement doc = XDocument.Parse(contentData).Root;
            XElement biddersXml = doc.Element("Bidders");
            List<CommunicationAddress> addresses = new List<CommunicationAddress>();

            //Bidder structure is : '<Bidder CompanyCode="' + {VAR_COMPANY_OFFER_CODE} + '" ProcedureReplyId="' + {VAR_REQUEST_REPLY_OFFER_GUID} + '"/>';
            foreach (XElement bidderXml in biddersXml.Elements("Bidder"))
            {
                string companyCode = bidderXml.Attribute("CompanyCode").Value;
                string proposalOriginal = bidderXml.Attribute("ProcedureReplyId").Value;

                var communicationAddress = new CommunicationAddress()
                {
                    Type = CommunicationAddressTypeEnum.Company,
                    Fields = new EntityList<CommunicationAddressField>()
                    {
                        new CommunicationAddressField()
                        {
                            // The Code field carries the company code and the Identifier field the
                            // proposal id from ProcedureReplyId.
                            Name = AddressFieldNameEnum.Code,
                            Value = companyCode
                        },
                        new CommunicationAddressField()
                        {
                            Name = AddressFieldNameEnum.Identifier,
                            Value = proposalOriginal
                        }
                    }
                };
                addresses.Add(communicationAddress);
            }
            return addresses;
        }

        /// <summary>
        /// Get all Units
        /// </summary>
        /// <param name="unitPackCode"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        private CustomListDataContract<UnitOfMeasurementDataContract> GetAllUnits(string unitPackCode, RequestMessageInfo info)
        {
            // Fetches the unit list for one pack code. The client is disposed when the method
            // returns.
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                GetUnitOfMeasurementItemsByUniqueIdentifierRequestMessage request = new GetUnitOfMeasurementItemsByUniqueIdentifierRequestMessage(info)
                {
                    QueryParameters = new GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract()
                    {
                        UniqueIdentifier = unitPackCode
                    }
                };

                // QueryResult is returned as received, and GetUnitDescription searches its Items.
                GetUnitOfMeasurementItemsByUniqueIdentifierResponseMessage result = client.GetUnitOfMeasurementItemsByUniqueIdentifier(request);

                return result.QueryResult;
            }
        }

        /// <summary>
        /// Retrieves the description of the unit from the id passed in the parameter
        /// </summary>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        private string GetUnitDescription(string unitCode)
        {
            // Returns the symbol of the first unit whose UniqueIdentifier equals the code. It
            // needs _unitOfMeasurementPack to be loaded, and an unknown code throws a
            // NullReferenceException.
            return this._unitOfMeasurementPack.Items.Where(o => o.UniqueIdentifier == unitCode).FirstOrDefault().Symbol.CurrentValue;
        }

        /// <summary>
        /// Get selected outline and their parents
        /// </summary>
        /// <param name="businessItemOutlines"></param>
        /// <param name="includedSelectionItems"></param>
        /// <param name="excludedSelectionItems"></param>
        /// <returns></returns>
        private EntityList<BusinessItemOutline> GetSelectedOutlines(EntityList<BusinessItemOutline> businessItemOutlines, IEnumerable<DataSheetSelectionItem> includedSelectionItems, IEnumerable<DataSheetSelectionItem> excludedSelectionItems)
        {
            // Keeps the outlines that are not excluded themselves and whose top ancestor passes
            // the include check, in their original order.
            EntityList<BusinessItemOutline> businessItemOutlinesSelected = new EntityList<BusinessItemOutline>();

            foreach (BusinessItemOutline businessItemOutline in businessItemOutlines)
            {
                BusinessItem businessItem = businessItemOutline.BusinessItem;

                bool keep = false;

                // && binds tighter than ||, so an outline counts as excluded when its business
                // item id matches (with the item present) or its outline id matches.
                if (!excludedSelectionItems.Any(x => businessItem != null && x.BusinessItemId == businessItem.Id || x.OutlineId == businessItemOutline.Id))
                {
                    // Inclusion is only checked for outlines that were not excluded directly.
                    keep = AreAllCascadingParentsIncluded(businessItemOutline, businessItemOutlines, includedSelectionItems, excludedSelectionItems);
                }

                if (keep)
                {
                    businessItemOutlinesSelected.Add(businessItemOutline);
                }
            }

            return businessItemOutlinesSelected;
        }

        /// <summary>
        /// Recursive parent inclusion check
        /// </summary>
        /// <param name="businessItemOutline"></param>
        /// <param name="businessItemOutlines"></param>
        /// <param name="includedSelectionItems"></param>
        /// <param name="excludedSelectionItems"></param>
        /// <returns></returns>
        private bool AreAllCascadingParentsIncluded(BusinessItemOutline businessItemOutline, EntityList<BusinessItemOutline> businessItemOutlines, IEnumerable<DataSheetSelectionItem> includedSelectionItems, IEnumerable<DataSheetSelectionItem> excludedSelectionItems)
        {
            // Walks up by recursion, not by the loop: the while body returns on its first pass.
            // Only the outline with no ParentLine at the top of the chain is tested, so
            // descendants follow their root.
            BusinessItemOutline currentIterator = businessItemOutline;

            while (!string.IsNullOrEmpty(currentIterator.ParentLine))
            {
                // The parent must be in the outline list. A missing parent is null and makes the
                // recursive call throw.
                var parent = businessItemOutlines.FirstOrDefault(x => x.Identifier == businessItemOutline.ParentLine);
                return this.AreAllCascadingParentsIncluded(parent, businessItemOutlines, includedSelectionItems, excludedSelectionItems);
            }

            /*
             * Is either contained in an included selection, 
             * or is not included in an excluded selection 
             * 
             * If it is simultaneously included and exclude; exclude wins.
             * */
            if (includedSelectionItems.Any(x => currentIterator.BusinessItem != null && x.BusinessItemId == currentIterator.BusinessItem.Id || x.OutlineId == businessItemOutline.Id) && !excludedSelectionItems.Any(x => currentIterator.BusinessItem != null && x.BusinessItemId == currentIterator.BusinessItem.Id || x.OutlineId == businessItemOutline.Id))
            {
                // True when the top outline matches an included item and no excluded item. If it
                // matches both, it is dropped.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Its names are what the contract sends as AuctionTypeCode. The Quantity name is also
        /// compared when deciding whether items allow decimal places.
        /// </summary>
        private enum AuctionTypeCode
        {
            Reversed = 0,
            Forward = 1,
            Quantity = 2
        }
    }
}
