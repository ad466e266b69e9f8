/*
 * Alert group codes numbered 0 to 7 in declaration order, from NewOpportunitiesByInterest to
 * RelatedWithContracts; Resume is 3.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AlertGroupCodesEnum
    {
        NewOpportunitiesByInterest,
        NewOpportunitiesByInvitation,
        RelatedWithProcedures,
        Resume,
        FenlalioComunications,
        User,
        NewUpdatedAnnualPurchasingPlan,
        RelatedWithContracts
    }
}
