/*
 * Typed collection of OpportunityDossierWorkspaceFilteringValueNode items holding nullable
 * filtering values; all behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceFilteringValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OpportunityDossierWorkspaceFilteringValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract?>
    {
    }
}
