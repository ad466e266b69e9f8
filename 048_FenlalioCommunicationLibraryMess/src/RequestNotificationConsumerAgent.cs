/*
 * Routes one inbox item by the MessageType field on the first target recipient's address. Each
 * branch deserializes or parses the item's content and then runs business transactions or CRM
 * service calls for that kind of notice. Invitation and negotiation notices run one transaction
 * per listed company and stop at the first failure. Interest notices create CRM leads for
 * regular-scope companies and then hand strategic-scope companies to an opportunity dossier
 * transaction. Outcomes go into a ProcessReport list that is returned to the caller, and an
 * unmatched message type throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Services.Marketplace.Contracts.Crm;

// Entities
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
// END Entities

// SOA
using Fenlalio.CommonLibrary.SOA;
// END SOA

// Utils
// END Utils

// Collections
using Fenlalio.CommonLibrary.Collections;
// END Collections

// Surrogates
// END Surrogates

// BusinessTransactions
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using System.Xml;

namespace Fenlalio.Communication.Library.MessageConsumerAgent
{
    /// <summary>
    /// Consumer agent that turns request-related notices into per-company business transactions and
    /// CRM leads.
    /// </summary>
    public class RequestNotificationConsumerAgent : ConsumerAgentBase
    {
        #region Override Methods

        /// <summary>
        /// Builds the report list by adding one success or error entry per handled unit of work.
        /// That unit is a company for invitation, negotiation and regular interest notices, or the
        /// whole item otherwise. Every report is attributed to the first recipient in
        /// targetRecipients.
        /// </summary>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // Get result list
            List<ProcessReport> result = new List<ProcessReport>();

            /*****************************************************************
            * Get message type which this consumer agent should process      *
            *****************************************************************/
            XmlDocument xmlDoc = new XmlDocument();
            // Only the first recipient's fields are consulted, and First throws if
            // targetRecipients is empty. The casts assume the concrete generated types, and
            // FirstOrDefault yields null when no field is named MessageType.
            CommunicationAddressField field = ((CommunicationAddressGenerated)targetRecipients.First()).Fields.FirstOrDefault(inList => ((CommunicationAddressFieldGenerated)inList).Name == AddressFieldNameEnum.MessageType);
            if (field == null)
            {
                // Handle the error process problem and log it if the field dont exist
                this.AddErrorsToProcessReportList(result, targetRecipients.First(), "No communication address field present!!");
                // Without a message type, nothing is processed and the caller gets exactly one
                // error report.
                return result;
            }

            // Every transaction below runs with this system user as ResponsibleUser. Only the
            // logged company code changes from branch to branch.
            string intranetUser = CommonSettings.SystemUserCode;

            // The field value is matched against the MessageTypes constants. The value selects the
            // handler, and the content is deserialized to match.
            switch (field.Value)
            {
                // Invitation notice: the notice is delivered to each company it lists.
                case MessageTypes.InvitationNotice:
                        InvitationNotice invitationNotice = new InvitationNotice();
                        invitationNotice.DeserializeFromXml(item.ContentData);
                        // With two listed companies A and B, a success for A followed by a failure
                        // for B leaves two reports: a success, then an error.
                        foreach (NoticeCompany invitationNoticeCompany in invitationNotice.Companies)
                        {
                            string noticeReceiverCompanyCode = invitationNoticeCompany.CompanyCode;

                            try
                            {
                                // The session is logged as the receiving company and uses the
                                // master time zone. The transaction is disposed before the success
                                // report is added.
                                using (RequestNotifyCompaniesBusinessTransaction brt = new RequestNotifyCompaniesBusinessTransaction(
                                    new ApplicationInfo()
                                    {
                                        ClientApplicationName = CommonSettings.ApplicationName,
                                        ClientApplicationDateTime = DateTime.UtcNow
                                    },
                                    new SessionInfo()
                                    {
                                        ResponsibleUser = intranetUser,
                                        LoggedCompanyCode = noticeReceiverCompanyCode,
                                        TimeZoneCode = CommonSettings.MasterTimeZoneCode
                                    },
                                    new ProcessInfo()
                                    ))
                                {
                                    // Notice-wide identifiers and procedure profile data are
                                    // repeated for each company. Only CompanyCode and
                                    // PartyUniqueIdentifierToAssign come from the current company
                                    // entry.
                                    brt.Input = new RequestNotifyCompaniesBusinessTransactionInput
                                    {
                                        SenderCode = item.CompanyCode,
                                        CompanyCode = noticeReceiverCompanyCode,
                                        RequestUniqueIdentifier = invitationNotice.UniqueIdentifier,
                                        ContractUniqueIdentifier = invitationNotice.ContractIdentifier,
                                        BuyerPPI = invitationNotice.PPI,
                                        ProcedureProfileName = invitationNotice.ProcedureProfileName,
                                        ProcedureProfileVersion = invitationNotice.ProcedureProfileVersion,
                                        NotificationMessage = invitationNotice.NotificationMessage,
                                        PartyUniqueIdentifierToAssign = invitationNoticeCompany.Identifier,
                                    };

                                    brt.Execute();
                                }
                                
                                // Successful delivery
                                this.AddSuccessToProcessReportList(result, targetRecipients.First());
                            }
                            catch (Exception exception)
                            {
                                this.AddErrorsToProcessReportList(result, targetRecipients.First(), exception.Message + exception.StackTrace);
                                // Returning here skips every later company in the notice. Reports
                                // already added for earlier companies stay in the list.
                                return result;
                            }
                        }
                    // An invitation with an empty company list produces no reports at all.
                    break;
                case MessageTypes.InterestNotice:

                        // Interest notice: CRM leads are created for regular-interest companies,
                        // and a system opportunity dossier is created for strategic-interest
                        // companies.
                        InterestNotice interestNotice = new InterestNotice();
                        interestNotice.DeserializeFromXml(item.ContentData);
                        List<String> buyerCodes = new List<string>();
                        buyerCodes.Add(interestNotice.BuyerCompanyCode);
                        // The buyer and contract notice lookups sit outside any try block. If no
                        // matching record exists, First throws and the exception leaves this
                        // method without a report.
                        var buyer = CompanyRef.Repository.GetCompanyRefsByCode(buyerCodes).First(inList => inList.Code == interestNotice.BuyerCompanyCode);
                        var processRef = ContractNoticeRef.Repository.GetContractNoticeRefsByCode(new List<string>() { interestNotice.ContractIdentifier }).First();
                        //Create Regular Leads
                        foreach (var supplier in interestNotice.Companies.Where(inList => inList.InterestScope == InterestTypeEnum.Regular))
                        {
                            // Each regular supplier gets its own transaction and CRM client. A
                            // failure for one supplier is recorded, and the loop moves on to the
                            // next.
                            try
                            {
                                var applicationInfo = new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                                {
                                    ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                    ClientApplicationDateTime = DateTime.UtcNow
                                };

                                // The session is logged as the supplier, so lead lookup and
                                // creation run in that supplier's context.
                                using (BusinessTransaction bizTransaction = new BusinessTransaction("RequestNotificationConsumerAgent.InterestNotice", applicationInfo, new SessionInfo()
                                {
                                    ResponsibleUser = intranetUser,
                                    LoggedCompanyCode = supplier.CompanyCode
                                }, new ProcessInfo(), false))
                                {
                                    // The CRM client is disposed after each supplier, inside that
                                    // supplier's business transaction.
                                    using (CrmServiceClient crmServiceClient = new CrmServiceClient())
                                    {
                                        var leadRequest = new GetLeadByContractNoticeUniqueIdentifierRequestMessage(bizTransaction)
                                        {
                                            CompanyCode = supplier.CompanyCode,
                                            ContractNotice = processRef.UniqueIdentifier
                                        };

                                        var leadResponse = crmServiceClient.GetLeadByContractNoticeUniqueIdentifier(leadRequest);

                                        // A lead is created only when none exists yet for this
                                        // supplier and contract notice. A null response or an
                                        // empty result both count as no lead, which keeps repeated
                                        // deliveries from adding duplicate leads.
                                        if (leadResponse == null || leadResponse.QueryResult == null || leadResponse.QueryResult.Count == 0)
                                        {
                                            var requestMessage = new CreateLeadRequestMessage(bizTransaction);
                                            requestMessage.LeadToCreate = new LeadDataContract();
                                            // The new lead is a contract-type lead with status
                                            // New, assigned to the ERP side and owned by the
                                            // supplier.
                                            requestMessage.LeadToCreate.Status = LeadStatusDataContract.New;
                                            requestMessage.LeadToCreate.LeadType = LeadTypeDataContract.Contract;
                                            requestMessage.LeadToCreate.LeadAssignedToType = LeadAssignedToTypeDataContract.AssignedToERP;
                                            requestMessage.LeadToCreate.OwnerCompany = supplier.CompanyCode;
                                            requestMessage.LeadToCreate.OwnerCode = supplier.CompanyCode;
                                            requestMessage.LeadToCreate.AssignedTo = supplier.CompanyCode;
                                            // The buyer's name and code identify the lead's
                                            // company. The contract notice's reference and name
                                            // become the lead's title and description.
                                            requestMessage.LeadToCreate.Company = buyer.Name;
                                            requestMessage.LeadToCreate.CommercialName = buyer.Name;
                                            requestMessage.LeadToCreate.CompanyCode = buyer.Code;
                                            requestMessage.LeadToCreate.CompanyIsNew = false;
                                            requestMessage.LeadToCreate.ContractNoticeUniqueIdentifier = processRef.UniqueIdentifier;
                                            requestMessage.LeadToCreate.Title = processRef.RequestReference;
                                            requestMessage.LeadToCreate.Description = processRef.RequestName;

                                            crmServiceClient.CreateLead(requestMessage);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Unlike the invitation branch, this does not return. The success
                                // report after the strategic step is still added, so a run can
                                // report both errors and a success.
                                this.AddErrorsToProcessReportList(result, targetRecipients.First(), ex.Message + ex.StackTrace);
                            }
                        }

                        // The same process name labels the per-supplier lead transactions above.
                        const string processName = "RequestNotificationConsumerAgent.InterestNotice";

                        var appInfo = new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                        {
                            ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        };

                        // The strategic step runs under the system company rather than under any
                        // supplier.
                        using (BusinessTransaction bizTransaction = new BusinessTransaction(processName, appInfo, new SessionInfo()
                        {
                            ResponsibleUser = intranetUser,
                            LoggedCompanyCode = CommonSettings.SystemCompanyCode
                        }, new ProcessInfo(), false))
                        {
                            // Count enumerates the filter, so the dossier transaction is skipped
                            // when no company has strategic scope.
                            var strategicCompanies = interestNotice.Companies.Where(inList => inList.InterestScope == InterestTypeEnum.Strategic);

                            if (strategicCompanies.Count() > 0)
                            {
                                // The deserialized notice is narrowed to its strategic companies
                                // only. The dossier transaction therefore never sees regular-scope
                                // companies.
                                interestNotice.Companies = new EntityList<NoticeCompany>(strategicCompanies);

                                // This transaction is built from the outer business transaction
                                // instead of its own application and session info. It is not
                                // wrapped in a using block of its own.
                                CreateSystemOpportunityDossierBusinessTransaction createSysOpportunityDossierBizTransaction = new CreateSystemOpportunityDossierBusinessTransaction(bizTransaction);
                                createSysOpportunityDossierBizTransaction.Input = new CreateSystemOpportunityDossierBusinessTransactionInput();
                                createSysOpportunityDossierBizTransaction.Input.InterestNotice = interestNotice;
                                createSysOpportunityDossierBizTransaction.Input.ContractNotice = processRef;
                                createSysOpportunityDossierBizTransaction.Input.BuyerCompany = buyer;
                                // The scope is passed as the enum member's name string.
                                createSysOpportunityDossierBizTransaction.Input.InterestScope = InterestTypeEnum.Strategic.ToString();
                                createSysOpportunityDossierBizTransaction.Execute();
                            }
                        }

                        // Successful delivery
                        this.AddSuccessToProcessReportList(result, targetRecipients.First());
                    // A failure in the strategic step is not caught here, so no success report is
                    // added for that item.
                    break;

                // New request in the same procedure: the content is read as raw XML instead of a
                // notice entity.
                case MessageTypes.NewRequestInSameProcedure:
                        // Parsing happens before the try block, so malformed XML propagates to the
                        // caller instead of producing an error report.
                        xmlDoc.LoadXml(item.ContentData);
                        try
                        {
                            // A single transaction logged as the system company updates the
                            // contract notice references that share the given buyer PPI.
                            using (UpdateContractNoticeRefsForPPIBusinessTransaction ureps = new UpdateContractNoticeRefsForPPIBusinessTransaction(
                                new ApplicationInfo()
                                {
                                    ClientApplicationName = CommonSettings.ApplicationName,
                                    ClientApplicationDateTime = DateTime.UtcNow
                                },
                                new SessionInfo()
                                {
                                    ResponsibleUser = intranetUser,
                                    LoggedCompanyCode = CommonSettings.SystemCompanyCode
                                },
                                new ProcessInfo()
                                ))
                            {
                                // The root element must be named after the message type constant,
                                // with child elements BuyerPPI and contractNoticeUID, matched
                                // case-sensitively. A missing node makes InnerText throw, and the
                                // catch records that as an error.
                                ureps.Input = new UpdateContractNoticeRefsForPPIBusinessTransactionInput
                                {
                                    BuyerPPI = xmlDoc.SelectSingleNode("/" + MessageTypes.NewRequestInSameProcedure + "/BuyerPPI").InnerText,
                                    NewContractNoticeUID = xmlDoc.SelectSingleNode("/" + MessageTypes.NewRequestInSameProcedure + "/contractNoticeUID").InnerText
                                };

                                ureps.Execute();
                            }

                            // Successful delivery
                            this.AddSuccessToProcessReportList(result, targetRecipients.First());
                        }
                        catch (Exception exception)
                        {
                            // The error is recorded and the switch then ends normally. This branch
                            // handles only one unit, so there is nothing left to skip.
                            this.AddErrorsToProcessReportList(result, targetRecipients.First(), exception.Message + exception.StackTrace);
                        }
                    break;

                // Negotiation notice: handled like the invitation branch, with one transaction per
                // listed company.
                case MessageTypes.NegotiationNotice:
                    NegotiationNotice negotiationtNotice = new NegotiationNotice();
                    negotiationtNotice.DeserializeFromXml(item.ContentData);
                    foreach (NoticeCompany negotiationNoticeCompany in negotiationtNotice.Companies)
                    {
                        string noticeReceiverCompanyCode = negotiationNoticeCompany.CompanyCode;

                        try
                        {
                            // This session sets no TimeZoneCode, unlike the invitation branch.
                            using (NotifyCompanyForNegotiationRequestBusinessTransaction brt = new NotifyCompanyForNegotiationRequestBusinessTransaction(
                                new ApplicationInfo()
                                {
                                    ClientApplicationName = CommonSettings.ApplicationName,
                                    ClientApplicationDateTime = DateTime.UtcNow
                                },
                                new SessionInfo()
                                {
                                    ResponsibleUser = intranetUser,
                                    LoggedCompanyCode = noticeReceiverCompanyCode
                                },
                                new ProcessInfo()
                                ))
                            {
                                // ReplyUniqueIdentifier comes from the company entry. Round,
                                // procedure request and document identifiers are shared across all
                                // companies in the notice.
                                brt.Input = new NotifyCompanyForNegotiationRequestBusinessTransactionInput
                                {
                                    SenderCode = item.CompanyCode,
                                    CompanyCode = negotiationNoticeCompany.CompanyCode,
                                    ReplyUniqueIdentifier = negotiationNoticeCompany.Identifier,
                                    NegotiationRequestUniqueIdentifier = negotiationtNotice.UniqueIdentifier,
                                    RoundNoticeUniqueIdentifier = negotiationtNotice.RoundNoticeIdentifier,
                                    ProcedureRequestUniqueIdentifier = negotiationtNotice.ProcedureRequestUniqueIdentifier,
                                    BuyerPPI = negotiationtNotice.PPI,
                                    ProcedureProfileName = negotiationtNotice.ProcedureProfileName,
                                    ProcedureProfileVersion = negotiationtNotice.ProcedureProfileVersion,
                                    NegotiationRequestDocUniqueName = negotiationtNotice.RequestDocUniqueName,
                                };

                                brt.Execute();
                            }

                            // Successful delivery
                            this.AddSuccessToProcessReportList(result, targetRecipients.First());
                        }
                        catch (Exception exception)
                        {
                            this.AddErrorsToProcessReportList(result, targetRecipients.First(), exception.Message + exception.StackTrace);
                            // As with invitations, the first failure ends processing, and later
                            // companies receive nothing.
                            return result;
                        }
                    }
                    break;

                default:
                    // Any other message type value throws instead of returning an error report.
                    throw new Exception("Unknown XML Notice root element.");
            }

            // Reaching this point means the selected branch finished its loop, or ran its single
            // transaction, without an early return.
            return result;
            
        }
        #endregion Override Methods
    }
}
