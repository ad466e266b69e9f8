/*
 * Abstract bases for MoreInfoModel collections. One is a tree node whose children are models, and
 * the other is a value-node collection of MoreInfoModelValueNode entries; both have protected
 * constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
[Serializable]
public abstract class MoreInfoModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MoreInfoModel>
{
protected MoreInfoModelCollectionGenerated() : base() { }
}

[Serializable]
public abstract class MoreInfoModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<MoreInfoModelValueNode, MoreInfoModel>
{
protected MoreInfoModelValueNodeCollectionValueNodeGenerated() : base() { }
}
}
