/*
 * Collection of direction value nodes whose primitive values are nullable
 * OrderByDirectionDataContract; it declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByDirectionValueNodeCollection : PrimitiveValueNodeCollectionBase<OrderByDirectionValueNode, OrderByDirectionDataContract?>
    {
    }
}
