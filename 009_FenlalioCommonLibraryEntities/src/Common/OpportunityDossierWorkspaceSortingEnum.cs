/*
 * Workspace sort options numbered 0 to 6; LastModified is the default value.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OpportunityDossierWorkspaceSortingEnum
    {
        LastModified,
        NearestDeadlineForReply,
        FarthestDeadlineForReply,
        MostRecentlyPublished,
        LeastRecentlyPublished,
        ODReferenceASC,
        ODReferenceDESC
    }
}
