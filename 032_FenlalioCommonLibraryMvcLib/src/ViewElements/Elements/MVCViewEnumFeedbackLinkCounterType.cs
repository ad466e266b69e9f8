/*
 * Lists the counters a feedback link can show. They fall into two groups: buyer-side counters for
 * tasks, editions, publications, requests, approvals and clarifications, and supplier-side
 * counters.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewEnumFeedbackLinkCounterType 
    {
        BUYER_PENDING_TASK,
        BUYER_PROCEDURES_IN_EDITION,
        BUYER_PUBLISHED,
        BUYER_ACTIVE_REQUESTS,
        BUYER_UNDER_APPROVAL,
        BUYER_CLARIFICATIONS,

        SUPPLIER_INTERESTED,
        SUPPLIER_PROPOSAL_IN_EDITION,
        SUPPLIER_PENDING_AWARDS,
        SUPPLIER_DIRECT_INVITATIONS,
        SUPPLIER_NEW_REPORTS,
        SUPPLIER_CLARIFICATIONS
    }
}
