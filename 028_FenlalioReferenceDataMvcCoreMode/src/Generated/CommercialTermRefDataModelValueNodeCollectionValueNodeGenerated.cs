/*
 * Declares an empty, serializable abstract collection node that pairs
 * CommercialTermRefDataModelValueNode with CommercialTermRefDataModel. Every member is inherited
 * from MVCEntityModelValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
	public abstract class CommercialTermRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommercialTermRefDataModelValueNode, CommercialTermRefDataModel>
	{
	}
}
