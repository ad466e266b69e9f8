/*
 * Concrete collection of OwnerTypeValueNode items whose values are nullable OwnerTypeDataContract;
 * the constructor only chains to PrimitiveValueNodeCollectionBase and adds no behaviour.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion
    
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [global::System.Serializable]
    public partial class OwnerTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<OwnerTypeValueNode, OwnerTypeDataContract?>
    {
		public OwnerTypeValueNodeCollection()
			:	base()
		{}   
	}
}
