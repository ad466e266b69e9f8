/*
 * Originating workspace: BuyerDossierWorkspace is 0, OpportunityDossierWorkspace 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OriginMvcEnum
    {
        BuyerDossierWorkspace,
        OpportunityDossierWorkspace
    }
}
