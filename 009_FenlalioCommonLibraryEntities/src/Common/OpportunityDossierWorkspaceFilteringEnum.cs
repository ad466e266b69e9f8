/*
 * Opportunity dossier workspace filters; All is 0 and the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OpportunityDossierWorkspaceFilteringEnum
    {
        All,
        New,
        Viewed,
        Invited,
        Active,
        NoReplies,
        WithReplies
    }
}
