/*
 * Declares a lookup of user names by code and access checks that each take the caller context
 * first, followed by the unique identifier of one procurement document or entity. Callers must
 * treat granted, denied and null as three separate outcomes.
 */
namespace Fenlalio.CommonLibrary.Common
{
  using System.Collections.Generic;
  using Fenlalio.CommonLibrary.SOA;

  /// <summary>
  /// User lookups and the access checks on procurement documents; a null answer means unknown.
  /// </summary>
  public interface IUserService
  {
    /// <summary>
    /// Takes a list of codes and answers with string key-value pairs; the interface fixes neither
    /// their order nor how unknown codes appear.
    /// </summary>
    List<KeyValuePair<string, string>> GetUserNamesByCodes(List<string> codes);
    bool? HasAccessToBuyerDossier(IRequestCaller ctx, string buyerDossierUniqueIdentifier);
    bool? HasAccessToPPI(IRequestCaller ctx, string ppiUniqueIdentifier);
    bool? HasAccessToRequest(IRequestCaller ctx, string requestUniqueIdentifier);
    bool? HasAccessToReply(IRequestCaller ctx, string replyUniqueIdentifier);
    bool? HasAccessToNegotiationReply(IRequestCaller ctx, string negotiationReplyUniqueIdentifier);
    bool? HasAccessToNegotiationRequest(IRequestCaller ctx, string negotiationRequestUniqueIdentifier);
    bool? HasAccessToAward(IRequestCaller ctx, string awardUniqueIdentifier);
    bool? HasAccessToProcurementContract(IRequestCaller ctx, string procurementContractUniqueIdentifier);
    bool? HasAccessToProcurementContractModification(IRequestCaller ctx, string procurementContractModificationUniqueIdentifier);
    bool? HasAccessToSalesContract(IRequestCaller ctx, string salesContractUniqueIdentifier);
    /// <summary>
    /// The only check that also needs a market code next to the identifier.
    /// </summary>
    bool? HasAccessToContractNotice(IRequestCaller ctx, string marketCode, string contractNoticeUniqueIdentifier);
    bool? HasAccessToMessage(IRequestCaller ctx, string messageUniqueIdentifier);
    /// <summary>
    /// Takes a company code besides the catalog identifier.
    /// </summary>
    bool? HasBuyerCatalog(IRequestCaller ctx, string catalogUniqueidentifier, string companyCode);
    bool? HasAccessToUserGroup(IRequestCaller ctx, string uniqueIdentifier);
    bool? HasAccessToBusinessUnit(IRequestCaller ctx, string uniqueIdentifier);
  }
}
