/*
 * A typed collection of sorting value nodes over nullable sorting enum values. The primitive
 * collection base supplies all of its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
    public class BuyerDossierWorkspaceSortingValueNodeCollection : PrimitiveValueNodeCollectionBase<BuyerDossierWorkspaceSortingValueNode, Nullable<BuyerDossierWorkspaceSortingDataContract>>
    {
        public BuyerDossierWorkspaceSortingValueNodeCollection()
            : base()
        {
        }
    }
}
