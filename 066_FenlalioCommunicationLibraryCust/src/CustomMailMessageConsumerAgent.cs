/*
 * Turns an inbox item that carries an XML-serialized custom mail message into one dispatched mail
 * per resolved email address. ProcessItem deserializes the message, stamps the item's description
 * and event type, and stores the company code and custom event type in instance fields that
 * GetCustomRecipients reads later, so those fields must be set before recipient resolution runs.
 * GetCustomRecipients walks the receivers on the message's owner side and sorts them by contact
 * type into user codes, company codes and literal addresses; it may add alert-group recipients for
 * the company, then turns the codes into addresses through the users and companies services.
 * addEmailContacts keeps the address list free of empty and repeated entries, and ProcessItem
 * sends each address separately through one reused mail object.
 */
using AlneDex.Communication.Dispatcher.Client;
using AlneDex.Entities.Marketplace;
using AlneDex.Entities.Marketplace.Businessunits;
using AlneDex.Entities.Marketplace.Events;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.ProcedureTeams;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Caching;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Communication.Library.CustomMailMessageConsumerAgent
{
    /// <summary>
    /// Consumer agent that fans one custom mail message out to many individual mails, one per
    /// distinct email address found for its receivers.
    /// </summary>
    public class CustomMailMessageConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// Holds the inbox item's company code for the duration of one ProcessItem call;
        /// GetCustomRecipients uses it to load alert subscriptions and settings, and a null value
        /// skips the company-group step entirely.
        /// </summary>
        private string destinationCompanyCode = null;
        /// <summary>
        /// Copied from the message in ProcessItem and read only by the company-group step, where it
        /// selects which email alert group applies.
        /// </summary>
        private CustomEmailEventTypeEnum customEmailEventType;

        /// <summary>
        /// Resolves recipients, sends one mail per non-empty address, and then reports success for
        /// targetRecipients; the report is built from targetRecipients, not from the addresses
        /// resolved here, so an item with no resolvable address still reports success.
        /// </summary>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // Must be assigned before GetCustomRecipients runs, because the alert-group and
            // company-group lookups read this field rather than taking it as a parameter.
            destinationCompanyCode = item.CompanyCode;
            var customMailMessage = BaseEntityDeserializer.DeserializeFromXml<CustomMailMessage>(item.ContentData);

            // The inbox item itself is updated so that it carries the mail subject as its event
            // description and is marked as a communication event.
            item.EventDescription = customMailMessage.Subject;
            item.EventType = PETEventTypeEnum.Communication;
            // Stored in a field so the company-group step can pick RelatedWithProcedures or
            // NewOpportunitiesByInterest without extra parameters.
            customEmailEventType = customMailMessage.CustomEmailEventType;

            var customEmailRecipients = new CustomList<string>();
            // Fills customEmailRecipients with distinct, non-empty addresses; its order follows
            // the order in which the contact types and services produced them.
            GetCustomRecipients(customMailMessage.Receivers, customEmailRecipients, customMailMessage.OwnerSide);
            var mail = new MailMessage();

            // All shared content is copied once; only the receiver list changes inside the loop
            // below.
            TransformToMailMessage(customMailMessage, mail);
            // With an empty recipient list no mail is dispatched at all, yet the method still
            // falls through to the success report.
            foreach (var recipient in customEmailRecipients)
            {
                if(!String.IsNullOrEmpty(recipient))
                {
                    //(Re)using the recipients for each email recipient or else it would concatenate all mail recipients
                    mail.Receivers.Clear();

                    // Each send carries exactly one receiver, so no recipient sees the other
                    // addresses.
                    var mailContact = new MailContact();
                    mailContact.EmailAddress = recipient;
                    mail.Receivers.Add(mailContact);

                    // A fresh dispatcher client is created for every recipient rather than shared
                    // across the loop.
                    var client = new ClientDispatcher();
                    // The sending company and user come from the inbox item, not from the
                    // message's Sender; the message asks for no acknowledgement activity, and the
                    // two flags are passed as true and false.
                    client.SendMail(item.CompanyCode, item.UserCode, mail, AcknowledgeTypeEnum.NoActivity, true, false);
                }
            }

            // Success is recorded for the caller's target recipients after all sends have been
            // issued.
            return AddSuccessToProcessReportList(targetRecipients);
        }

        /// <summary>
        /// Copies the sendable fields of the custom message onto the outgoing mail and starts it
        /// with an empty receiver list, which ProcessItem then fills with one contact per send.
        /// </summary>
        private static void TransformToMailMessage(CustomMailMessage customMailMessage, MailMessage mail)
        {
            mail.SignatureCertificateThumbprint = customMailMessage.SignatureCertificateThumbprint;
            mail.SignedMessage = customMailMessage.SignedMessage;
            mail.Subject = customMailMessage.Subject;
            mail.Sender = customMailMessage.Sender;
            mail.Receivers = new EntityList<MailContact>();
            mail.Priority = customMailMessage.Priority;
            mail.Body = customMailMessage.Body;
            mail.Attachments = customMailMessage.Attachments;
            mail.AddDispositionNotification = customMailMessage.AddDispositionNotification;
        }

        /// <summary>
        /// Builds mailDestinations in three stages: the switch over contact types collects user
        /// codes, company codes and literal addresses; an optional company alert-group stage adds
        /// more; then the two code lists are each resolved to addresses with a single service call.
        /// </summary>
        private void GetCustomRecipients(EntityList<CustomMailContact> customRecipients, CustomList<string> mailDestinations, MailOwnerSideEnum mailOwnerSide)
        {
            // Filter for custom recipients
            var filteredCustomRecipients = customRecipients.FindAll(obj => obj.OwnerSide == mailOwnerSide);
            // Searched in the full receiver list, not the filtered one, so the sender company
            // contact is found whatever owner side the message uses; its Code is the company that
            // receives mail in the AlertGroup fallbacks.
            var senderCompanyCode = customRecipients.FirstOrDefault(obj => obj.OwnerSide == MailOwnerSideEnum.SenderCompanyCode);

            // User codes and company codes are gathered first and only turned into addresses at
            // the end, so each kind needs just one service round trip.
            var recipientUserCodeCustomList = new StringListDataRecord();
            var recipientCompanyCustomList = new StringListDataRecord();

            // Stays null unless an AlertGroup contact is processed; once it is assigned, the
            // company-group stage after the loop is skipped, so only one alert group is ever
            // applied.
            EmailAlertGroupGetAllResponseMessage allEmailAlertGroup = null;

            foreach (CustomMailContact customMailContact in filteredCustomRecipients)
            {
                // Contact types without a case here add nothing to any list.
                switch (customMailContact.OwnerType)
                {
                    // User Code
                    case CustomMailContactOwnerTypeEnum.UserCode:
                        // A UserCode contact is put on the user list, so its address is resolved
                        // through GetContactsFromUsers.
                        recipientUserCodeCustomList.Add(customMailContact.Code);
                        break;
                    // PPI Opening Workflow
                    case CustomMailContactOwnerTypeEnum.PPIOpeningWorkflow:
                        // Every user in the opening workflow of the procedure profile instance
                        // named by the contact code becomes a recipient; entries with an empty
                        // user code are dropped.
                        var procedureProfileInstance = ProcedureProfileInstanceGenerated.Repository.GetUsersFromOpeningWorkflowByPPIUniqueIdentifier(customMailContact.Code);
                        if (procedureProfileInstance != null && procedureProfileInstance.Count > 0)
                        {
                            foreach (var procedureProfileInstanceI in procedureProfileInstance)
                            {
                                if(!String.IsNullOrEmpty(procedureProfileInstanceI.UserCode))
                                {
                                    recipientUserCodeCustomList.Add(procedureProfileInstanceI.UserCode);
                                }
                            }
                        }
                        break;
                    // OpportunityDossier Interest
                    case CustomMailContactOwnerTypeEnum.InterestOpportunityDossier:
                        #region OpportunityDossier
                        GetUserMarkedInterestForOpportunityDossierByUniqueIdentifierQueryResultSet opportunityDossier = null;

                        // Takes the second dot-separated segment of the code and wraps it in dots,
                        // so a code of "AB.CD.12" gives ".CD."; an empty code gives an empty
                        // string, which is then checked against the counters like any other value.
                        string supplierOpportunityCounter = string.IsNullOrEmpty(customMailContact.Code) ? string.Empty : ("." + customMailContact.Code.Split('.')[1] + ".");
                        // The counter prefix decides which side the dossier identifier belongs to:
                        // a supplier dossier is passed as the second argument and a buyer dossier
                        // as the first, and if neither counter matches, no lookup happens and
                        // nothing is added.
                        if (Counter.ValueIsFromCounter(Fenlalio.CommonLibrary.Entities.Common.CounterName.SupplierOpportunityDossier, supplierOpportunityCounter))
                        {
                            opportunityDossier = AlneDex.Entities.Marketplace.Tendering.OpportunityDossierGenerated.Repository.GetUserMarkedInterestForOpportunityDossierByUniqueIdentifier(null, customMailContact.Code);
                        }
                        else if (Counter.ValueIsFromCounter(Fenlalio.CommonLibrary.Entities.Common.CounterName.BuyerOpportunityDossier, supplierOpportunityCounter))
                        {
                            opportunityDossier = AlneDex.Entities.Marketplace.Tendering.OpportunityDossierGenerated.Repository.GetUserMarkedInterestForOpportunityDossierByUniqueIdentifier(customMailContact.Code, null);
                        }

                        // Only the single user who marked interest in the dossier is added, and
                        // only when that user code is present.
                        if (opportunityDossier != null && !string.IsNullOrEmpty(opportunityDossier.UserMarkedInterest))
                        {
                            recipientUserCodeCustomList.Add(opportunityDossier.UserMarkedInterest);
                        }
                        break;
                        #endregion

                    // Procedure request - user that submitted it
                    case CustomMailContactOwnerTypeEnum.ProcedureRequestSubmitter:
                        // Adds the user who submitted the procedure request named by the contact
                        // code, if the lookup returns one.
                        var procedureRequestSubmission = UserRefGenerated.Repository.GetSubmissionUserForProcedureRequestByUniqueIdentifier(customMailContact.Code);
                        if (procedureRequestSubmission != null && !string.IsNullOrEmpty(procedureRequestSubmission.SubmissionUser))
                        {
                            recipientUserCodeCustomList.Add(procedureRequestSubmission.SubmissionUser);
                        }
                        break;

                    // OpportunityDossierReply - Users that submitted replies
                    case CustomMailContactOwnerTypeEnum.ReplyUsers:
                        #region Users that submitted replies
                        PagedList<GetUsersThatSubmitedRepliesByOpportunityDossierQueryResultSet> replyUsers = null;

                        // Same dot-segment extraction as for the dossier interest case, so ".CD."
                        // from "AB.CD.12" selects supplier or buyer side.
                        string opportunityDossierReplyCounter = string.IsNullOrEmpty(customMailContact.Code) ? string.Empty : ("." + customMailContact.Code.Split('.')[1] + ".");
                        if (Counter.ValueIsFromCounter(Fenlalio.CommonLibrary.Entities.Common.CounterName.SupplierOpportunityDossier, opportunityDossierReplyCounter))
                        {
                            replyUsers = AlneDex.Entities.Marketplace.Tendering.ProcedureReplyGenerated.Repository.GetUsersThatSubmitedRepliesByOpportunityDossier(null, customMailContact.Code);
                        }
                        else if (Counter.ValueIsFromCounter(Fenlalio.CommonLibrary.Entities.Common.CounterName.BuyerOpportunityDossier, opportunityDossierReplyCounter))
                        {
                            // Buyer-side identifiers go in the first argument and supplier-side in
                            // the second, matching the dossier interest lookup above.
                            replyUsers = AlneDex.Entities.Marketplace.Tendering.ProcedureReplyGenerated.Repository.GetUsersThatSubmitedRepliesByOpportunityDossier(customMailContact.Code, null);
                        }

                        if (replyUsers != null && replyUsers.Count > 0)
                        {
                            foreach (var replyUsersI in replyUsers)
                            {
                                // Every reply submitter is added as returned; repeated user codes
                                // do no harm because addresses are de-duplicated when they are
                                // added.
                                recipientUserCodeCustomList.Add(replyUsersI.UserCode);
                            }
                        }
                        break;
                        #endregion

                    // Alerts
                    case CustomMailContactOwnerTypeEnum.AlertGroup:
                        #region Alerts
                        // Company settings are read from the session resource cache for the
                        // destination company and decide below whether recipients may be edited
                        // per alert group.
                        var settingsProvider = CompanySessionResourceCacheManager.Instance.Get(destinationCompanyCode);

                        var alertList = AlneDex.Entities.Marketplace.Events.AlertSubscriptionGenerated.Repository.GetAlertSubscriptionsByCompanyCode(destinationCompanyCode);
                        // Replaced inside the using block with the User group's Id before it is
                        // used in the subscription search.
                        long emailAlertGroupId = -1;

                        using (EventsServiceClient client = new EventsServiceClient())
                        {
                            // Assigning the outer variable here is what later stops the
                            // company-group stage from also running.
                            allEmailAlertGroup = client.EmailAlertGroupGetAll(new EmailAlertGroupGetAllRequestMessage(BusinessTransaction.CurrentContext));
                            // The User alert group is the one whose subscription defines
                            // recipients for AlertGroup contacts.
                            var emailAlertGroup = allEmailAlertGroup.QueryResult.Items.FirstOrDefault(eag => eag.Code == AlertGroupCodesDataContract.User);

                            // get properties of item : emailAlertGroup, so we can get the Id of group
                            emailAlertGroupId = emailAlertGroup.Id;
                        }


                        if (alertList != null && alertList.Count > 0)
                        {
                            // Picks the company's subscription to the User alert group from all of
                            // its subscriptions.
                            AlertSubscription alertSubscription = alertList.First(item => item.EmailAlertGroupId == emailAlertGroupId);
                            // When recipients are editable for the User group, the subscription's
                            // own recipient entries are used; otherwise the whole sender company
                            // becomes the recipient.
                            if (settingsProvider.AlertGroupsParameterization[((AlertGroupCodesEnum.User).ToString())].EditRecipients == AlertGroupValueElement.Available) //se sim Send-to …
                            {
                                // Only subscription entries whose Interest, as text, equals the
                                // contact code apply, so the code names the interest being
                                // alerted.
                                foreach (AlneDex.Entities.Marketplace.Events.AlertSubscriptionEmail alertSubscriptionEmail in alertSubscription.AlertSubscriptionEmailList.Where(item => item.Interest.ToString().Equals(customMailContact.Code)))
                                {
                                    // Users-group
                                    if (alertSubscriptionEmail.UsersGroupId != null)
                                    {
                                        var responseUsers = UsersGroupMemberGenerated.Repository.GetUsersGroupMembersByUsersGroupId(alertSubscriptionEmail.UsersGroupId.Value);

                                        foreach (var user in responseUsers)
                                        {
                                            recipientUserCodeCustomList.Add(user.MemberCode);
                                        }
                                    }
                                    // User
                                    else if (alertSubscriptionEmail.UserCode != null)
                                    {
                                        recipientUserCodeCustomList.Add(alertSubscriptionEmail.UserCode);
                                    }
                                    // Email
                                    else if (alertSubscriptionEmail.Email != null)
                                    {
                                        // Literal addresses skip code resolution and go straight
                                        // into the destination list.
                                        addEmailContacts(mailDestinations, alertSubscriptionEmail.Email);
                                    }
                                }

                                // Subscribers may also ask for the company's own contact address,
                                // which is resolved with the other company codes at the end.
                                if (alertSubscription.SendToCompanyEmail == true)
                                {
                                    recipientCompanyCustomList.Add(senderCompanyCode.Code);
                                }
                            }
                            else
                            {
                                // Recipients are not editable for this group, so the sender
                                // company's contacts receive the mail.
                                recipientCompanyCustomList.Add(senderCompanyCode.Code);
                            }
                        }
                        else
                        {
                            // With no subscriptions at all for the company, the sender company is
                            // the fallback recipient.
                            recipientCompanyCustomList.Add(senderCompanyCode.Code);
                        }

                        break;
                        #endregion
                    //  Email
                    case CustomMailContactOwnerTypeEnum.Email:
                        // An Email contact's code is itself the address.
                        addEmailContacts(mailDestinations, customMailContact.Code);
                        break;
                    case CustomMailContactOwnerTypeEnum.SalesContractBuyer:
                        // Adds the buyer-side user that the sales contract named by the contact
                        // code is sent to.
                        var responseProcurementContractUserCodeBuyer = SalesContractGenerated.Repository.GetContractSendToBuyerUserCodeByContractUniqueIdentifier(customMailContact.Code);
                        if (responseProcurementContractUserCodeBuyer != null && !string.IsNullOrEmpty(responseProcurementContractUserCodeBuyer.UserCode))
                        {
                            recipientUserCodeCustomList.Add(responseProcurementContractUserCodeBuyer.UserCode);
                        }
                        break;
                    case CustomMailContactOwnerTypeEnum.AwardReport:
                        // Award report contacts are resolved through the tendering service rather
                        // than a repository.
                        using (var tenderingClient = new TenderingServiceClient())
                        {
                            var getAwardDetailByAwardUniqueIdentifierRequestMessage = new GetAwardDetailByAwardUniqueIdentifierRequestMessage(BusinessTransaction.CurrentContext)
                            {
                                AwardUniqueIdentifier = customMailContact.Code
                            };

                            var responseAwardDetails = tenderingClient.GetAwardDetailByAwardUniqueIdentifier(getAwardDetailByAwardUniqueIdentifierRequestMessage);

                            if (responseAwardDetails != null && responseAwardDetails.QueryResult != null)
                            {
                                // Nothing is added unless at least one award-report detail records
                                // a sending user.
                                if (responseAwardDetails.QueryResult.AwardReportDetails.ExistingEntities.Items.Any(
                                    o => o.ReportDetailType == ReportDetailTypeDataContract.AwardReport && !String.IsNullOrEmpty(o.ReportSentUserCode)))
                                {
                                    // Grouping by sending user yields each user once; details sent
                                    // by U1, U1 and U2 give keys U1 and U2.
                                    var grouped =
                                        responseAwardDetails.QueryResult.AwardReportDetails.ExistingEntities.Items.Where(o => o.ReportDetailType == ReportDetailTypeDataContract.AwardReport).GroupBy(
                                            o => o.ReportSentUserCode);

                                    foreach (var item in grouped)
                                    {
                                        recipientUserCodeCustomList.Add(item.Key);
                                    }
                                }
                            }
                        }
                        break;
                    case CustomMailContactOwnerTypeEnum.SalesContractSupplier:
                        // Adds the supplier-side user that the contract named by the contact code
                        // is sent to, read through the procurement contract repository.
                        var responseProcurementContractUserCodeSupplier = ProcurementContractGenerated.Repository.GetContractSendToSupplierUserCodeByContractUniqueIdentifier(customMailContact.Code);
                        if (responseProcurementContractUserCodeSupplier != null && !string.IsNullOrEmpty(responseProcurementContractUserCodeSupplier.UserCode))
                        {
                            recipientUserCodeCustomList.Add(responseProcurementContractUserCodeSupplier.UserCode);
                        }
                        break;
                    case CustomMailContactOwnerTypeEnum.ProcurementContractApprovers:
                        // Collects the users of the workflow step hooked as
                        // "ProcurementContractApproval" for the procedure profile instance in the
                        // code, skipping empty user codes.
                        var responseProcurementContractApprovers = ProcedureProfileInstanceGenerated.Repository.GetUsersFromWorkflowByPPIAndByHookName(customMailContact.Code, "ProcurementContractApproval");
                        if (responseProcurementContractApprovers != null && responseProcurementContractApprovers.Count > 0)
                        {
                            foreach (var item in responseProcurementContractApprovers)
                            {
                                if (!string.IsNullOrEmpty(item.UserCode))
                                {
                                    recipientUserCodeCustomList.Add(item.UserCode);
                                }
                            }
                        }
                        break;
                    case CustomMailContactOwnerTypeEnum.SalesSupplierUserSubmitter:
                        // Adds the user who submitted the reply for the sales contract named by
                        // the contact code.
                        var responseProcurementSupplierUserSubmitter = SalesContractGenerated.Repository.GetUserThatSubmittedReplyBySalesContractUniqueIdentifier(customMailContact.Code);
                        if (responseProcurementSupplierUserSubmitter != null && !string.IsNullOrEmpty(responseProcurementSupplierUserSubmitter.UserCode))
                        {
                            recipientUserCodeCustomList.Add(responseProcurementSupplierUserSubmitter.UserCode);
                        }
                        break;
                }
            }

            #region Company-group
            // Verify if company email group alert is active
            // Send to one company group only
            if (destinationCompanyCode != null && allEmailAlertGroup == null)
            {
                // Runs only when a destination company is known and no AlertGroup contact already
                // fetched the groups, applying the group chosen by the event type.
                EmailAlertGroupDataContract emailAlertDataContract = null;
                using (EventsServiceClient client = new EventsServiceClient())
                {
                    // The full list of alert groups is fetched, and the matching group is picked
                    // from it below.
                    allEmailAlertGroup = client.EmailAlertGroupGetAll(new EmailAlertGroupGetAllRequestMessage(BusinessTransaction.CurrentContext));
                }

                // Only these two event types map to an alert group; any other type leaves
                // emailAlertDataContract null and the stage adds nothing.
                if (customEmailEventType == CustomEmailEventTypeEnum.RelatedWithProcedure)
                {
                    emailAlertDataContract = allEmailAlertGroup.QueryResult.Items.FirstOrDefault(eag => eag.Code == AlertGroupCodesDataContract.RelatedWithProcedures);
                }
                else if (customEmailEventType == CustomEmailEventTypeEnum.NewOppByInterest)
                {
                    // default group if event is in Sales Opportunity /=> opportunity dossier
                    emailAlertDataContract = allEmailAlertGroup.QueryResult.Items.FirstOrDefault(eag => eag.Code == AlertGroupCodesDataContract.NewOpportunitiesByInterest);
                }

                if (emailAlertDataContract != null)
                {
                    // Settings and subscriptions here are read for the destination company,
                    // whereas the AlertGroup case falls back to the sender company code.
                    var settingsProvider = CompanySessionResourceCacheManager.Instance.Get(destinationCompanyCode);

                    var alertList = AlneDex.Entities.Marketplace.Events.AlertSubscriptionGenerated.Repository.GetAlertSubscriptionsByCompanyCode(destinationCompanyCode);
                    var emailAlertGroupId = emailAlertDataContract.Id;

                    if (alertList != null && alertList.Count > 0)
                    {
                        // The company's subscription for the selected alert group supplies the
                        // editable recipient entries.
                        AlertSubscription alertSubscription = alertList.First(item => item.EmailAlertGroupId == emailAlertGroupId);

                        // Recipients that are not editable for the group mean the whole
                        // destination company receives the mail.
                        if (settingsProvider.AlertGroupsParameterization[emailAlertDataContract.Code.ToString()].EditRecipients != AlertGroupValueElement.Available)
                            recipientCompanyCustomList.Add(destinationCompanyCode);
                        else
                        {
                            // Unlike the AlertGroup case, every entry of the subscription is used
                            // here, with no filter on interest, and business units are also
                            // handled.
                            foreach (AlneDex.Entities.Marketplace.Events.AlertSubscriptionEmail alertSubscriptionEmail in alertSubscription.AlertSubscriptionEmailList)
                            {
                                // Users-group
                                if (alertSubscriptionEmail.UsersGroupId != null)
                                {
                                    var responseUsers = UsersGroupMemberGenerated.Repository.GetUsersGroupMembersByUsersGroupId(alertSubscriptionEmail.UsersGroupId.Value);

                                    foreach (var user in responseUsers)
                                    {
                                        recipientUserCodeCustomList.Add(user.MemberCode);
                                    }
                                }
                                // Business-unit
                                else if (alertSubscriptionEmail.BusinessUnitId != null)
                                {
                                    // The business unit is loaded by Id to get its unique
                                    // identifier, which the user lookup needs.
                                    var responseBusinessUnit = BusinessUnitGenerated.Repository.GetBusinessUnitsByIdList(new EntityIdListDataRecord(new long[] { alertSubscriptionEmail.BusinessUnitId.Value })).FirstOrDefault();

                                    if (responseBusinessUnit != null)
                                    {
                                        var responseBusinessUnitUsers = BusinessUnitGenerated.Repository.GetBusinessUnitsUsersRecursive(new StringListDataRecord(new string[] { responseBusinessUnit.UniqueIdentifier }), false); //recursive flag is set to false because it is mandatory to define a business unit in alert


                                        foreach (var user in responseBusinessUnitUsers)
                                        {
                                            recipientUserCodeCustomList.Add(user.UserCode);
                                        }
                                    }
                                }
                                // User
                                else if (alertSubscriptionEmail.UserCode != null)
                                {
                                    // A single user entry is resolved to an address together with
                                    // the other user codes.
                                    recipientUserCodeCustomList.Add(alertSubscriptionEmail.UserCode);
                                }
                                // Email
                                else if (alertSubscriptionEmail.Email != null)
                                {
                                    addEmailContacts(mailDestinations, alertSubscriptionEmail.Email);
                                }
                            }
                            // The company contact address is added on top of the individual
                            // entries when the subscription asks for it.
                            if (alertSubscription.SendToCompanyEmail == true)
                            {
                                recipientCompanyCustomList.Add(destinationCompanyCode);
                            }
                        }
                    }
                    else
                    {
                        // Without any subscriptions, the destination company is the recipient.
                        recipientCompanyCustomList.Add(destinationCompanyCode);
                    }
                }
            }
            #endregion

            #region Users : fill mailDestinations
            // Emails from User List
            if (recipientUserCodeCustomList != null && recipientUserCodeCustomList.Count > 0)
            {

                // All collected user codes are sent in one request; repeated codes are not removed
                // first, because addEmailContacts de-duplicates the resulting addresses.
                var requestMessage = new GetContactsFromUsersRequestMessage(BusinessTransaction.CurrentContext);
                requestMessage.QueryParameters = new GetContactsFromUsersQueryParametersDataContract();
                requestMessage.QueryParameters.UserCodes = recipientUserCodeCustomList;

                GetContactsFromUsersResponseMessage response = null;

                using (UsersServiceClient client = new UsersServiceClient())
                {
                    response = client.GetContactsFromUsers(requestMessage);
                }

                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    foreach (var contact in response.QueryResult.Items)
                    {
                        // Each returned contact email is added only if non-empty and not already
                        // present.
                        addEmailContacts(mailDestinations, contact.Email);
                    }
                }
            }
            #endregion

            #region Companies : fill mailDestinations
            // Emails from Company List
            if (recipientCompanyCustomList != null && recipientCompanyCustomList.Count > 0)
            {
                // Company codes come from the fallbacks and SendToCompanyEmail flags above and are
                // resolved to contact addresses in one request.
                var requestMessage = new GetContactsFromCompaniesRequestMessage(BusinessTransaction.CurrentContext);
                requestMessage.QueryParameters = new GetContactsFromCompaniesQueryParametersDataContract();
                requestMessage.QueryParameters.CompanyCodes = recipientCompanyCustomList;

                GetContactsFromCompaniesResponseMessage response = null;

                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    response = client.GetContactsFromCompanies(requestMessage);
                }

                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    foreach (var contact in response.QueryResult.Items)
                    {
                        addEmailContacts(mailDestinations, contact.Email);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Appends an address only when it is non-empty and not already listed, so adding "a@x"
        /// twice leaves one entry; this is the only path by which addresses reach mailDestinations.
        /// </summary>
        private void addEmailContacts(CustomList<string> mailDestinations, string email)
        {
            if (!String.IsNullOrEmpty(email) && !mailDestinations.Contains(email))
            {
                mailDestinations.Add(email);
            }
        }
    }
}
