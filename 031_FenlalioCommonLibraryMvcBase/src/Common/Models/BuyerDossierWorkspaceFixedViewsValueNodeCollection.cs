/*
 * A typed collection of fixed-views value nodes, each holding a nullable enum value. Its behaviour
 * comes from the primitive collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
    public class BuyerDossierWorkspaceFixedViewsValueNodeCollection : PrimitiveValueNodeCollectionBase<BuyerDossierWorkspaceFixedViewsValueNode, Nullable<BuyerDossierWorkspaceFixedViewsDataContract>>
    {
        public BuyerDossierWorkspaceFixedViewsValueNodeCollection()
            : base()
        {
        }
    }
}
