/*
 * Resolves user codes to display names by calling a remote users service, and answers access
 * checks for procedures, dossiers, contracts, messages, catalogs, user groups and business units.
 * Every access check returns null for any input, so none of them grants or denies access.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Entities;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Users;

namespace Fenlalio.Translator.Entities
{
    public class UserService : IUserService
    {
        public List<KeyValuePair<string, string>> GetUserNamesByCodes(List<string> codes)
        {
            // The client lives only for this call; the using block disposes it once the names are
            // collected or the call throws.
            using (UsersServiceClient client = new UsersServiceClient())
            {
                List<KeyValuePair<string, string>> userNames = new List<KeyValuePair<string, string>>();

                // The request carries the current business transaction context.
                GetUserNamesByCodesRequestMessage getUsersRequestMessage = new GetUserNamesByCodesRequestMessage(BusinessTransaction.CurrentContext);
                getUsersRequestMessage.QueryParameters = new GetUserNamesByCodesQueryParametersDataContract();
                getUsersRequestMessage.QueryParameters.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                // Codes are added as given; duplicates are not removed, and an empty list is sent
                // unchanged.
                getUsersRequestMessage.QueryParameters.Codes.AddRange(codes);

                GetUserNamesByCodesResponseMessage userByCodesResponse = client.GetUserNamesByCodes(getUsersRequestMessage);

                // When the response has no QueryResult the method returns an empty list, not null.
                if (userByCodesResponse.QueryResult != null)
                {
                    foreach (var user in userByCodesResponse.QueryResult.Items)
                    {
                        // Each pair maps user code to display name in the order the service
                        // returned them; being a list, it can hold repeated keys.
                        userNames.Add(new KeyValuePair<string, string>(user.UserCode, user.DisplayName));
                    }
                }
                return userNames;

            }
        }

    public bool? HasAccessToProcedureInbox(IRequestCaller ctx, string procedureInboxUniqueIdentifier)
    {
        // Null here means no decision; the access checks below follow the same pattern.
        return null;
    }

    public bool? HasAccessToBuyerDossier(IRequestCaller ctx, string buyerDossierUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToOpportunityDossier(IRequestCaller ctx, string opportunityDossierUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToPPI(IRequestCaller ctx, string ppiUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToRequest(IRequestCaller ctx, string requestUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToReply(IRequestCaller ctx, string replyUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToNegotiationReply(IRequestCaller ctx, string negotiationReplyUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToNegotiationRequest(IRequestCaller ctx, string negotiationRequestUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToAward(IRequestCaller ctx, string awardUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToProcurementContract(IRequestCaller ctx, string procurementContractUniqueIdentifier)
    {
        return null;
    }
    public bool? HasAccessToProcurementContractModification(IRequestCaller ctx, string procurementContractModificationUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToSalesContract(IRequestCaller ctx, string salesContractUniqueIdentifier)
    {
        return null;
    }
    public bool? HasAccessToContractNotice(IRequestCaller ctx, string marketCode, string contractNoticeUniqueIdentifier)
    {
        return null;
    }

    public bool? HasAccessToMessage(IRequestCaller ctx, string messageUniqueIdentifier)
    {
        return null;
    }
    /// <summary>
    /// Unlike the others this also takes a company code with the catalog identifier; the result is
    /// still null.
    /// </summary>
    public bool? HasBuyerCatalog(IRequestCaller ctx, string catalogUniqueidentifier, string companyCode)
    {
        return null;
    }
    public bool? HasAccessToUserGroup(IRequestCaller ctx, string uniqueIdentifier)
    {
        return null;
    }
    public bool? HasAccessToBusinessUnit(IRequestCaller ctx, string uniqueIdentifier)
    {
        return null;
    }
}
}
