/*
 * Typed collection of OpportunityDossierWorkspaceSortingValueNode items with nullable sorting
 * values, inheriting all behaviour from its base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceSortingValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OpportunityDossierWorkspaceSortingValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract?>
    {
    }
}
