/*
 * Typed collection of BuyerDossierWorkspaceActionsValueNode items whose values are nullable
 * BuyerDossierWorkspaceActionsDataContract; the base class supplies all collection behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BuyerDossierWorkspaceActionsValueNodeCollection : PrimitiveValueNodeCollectionBase<BuyerDossierWorkspaceActionsValueNode, BuyerDossierWorkspaceActionsDataContract?>
    {
		public BuyerDossierWorkspaceActionsValueNodeCollection()
		{
		}
    }
}
