/*
 * Fixed opportunity dossier views numbered RECEIVED 0 to FAVORITES 7; the trailing comma adds no
 * member.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OpportunityDossierWorkspaceFixedViewsEnum
    {
        // Display Target Portal
        RECEIVED,
        WITHINTEREST,
        INREPLY,
        REPLIED,
        AWARDED,
        LOST,
        EXPIREDDECLINED,
        FAVORITES,
    }
}
