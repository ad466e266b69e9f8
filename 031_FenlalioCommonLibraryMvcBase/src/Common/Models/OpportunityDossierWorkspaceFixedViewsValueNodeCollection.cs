/*
 * Typed collection of OpportunityDossierWorkspaceFixedViewsValueNode items with nullable
 * fixed-view values; the body is empty and everything is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceFixedViewsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OpportunityDossierWorkspaceFixedViewsValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract?>
    {
    }
}
