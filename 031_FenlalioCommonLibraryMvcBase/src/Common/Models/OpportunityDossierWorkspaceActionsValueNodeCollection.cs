/*
 * Collection node for workspace action values. It specializes PrimitiveValueNodeCollectionBase
 * with OpportunityDossierWorkspaceActionsValueNode elements and nullable
 * OpportunityDossierWorkspaceActionsDataContract item values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	
	[Serializable]
	public class OpportunityDossierWorkspaceActionsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OpportunityDossierWorkspaceActionsValueNode, OpportunityDossierWorkspaceActionsDataContract?>
	{
#region Constructors
		public OpportunityDossierWorkspaceActionsValueNodeCollection() : base() { }
#endregion
	}
}
