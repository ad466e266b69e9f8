using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object value collection
/// </summary>
[Serializable]
public abstract class GlobalSearchResultItemModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<GlobalSearchResultItemModelValueNode, GlobalSearchResultItemModel>
{
}   
}// namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
