/*
 * Object kinds for a global view, numbered 0 to 4.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum GlobalViewObjectTypeEnum
    {
        ContractNotice,
        BuyerDossier,
        OpportunityDossier,
        Lead,
        ProcedureReply
    }
}
