/*
 * Declares an empty, serializable abstract tree node whose children are CommercialTermRefDataModel
 * items; every member comes from NodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using System;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class CommercialTermRefDataModelCollectionGenerated: NodeBase<CommercialTermRefDataModel>
	{
	}
}
