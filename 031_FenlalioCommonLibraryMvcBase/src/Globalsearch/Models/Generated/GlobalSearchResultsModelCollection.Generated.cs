using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object model collection
/// </summary>
[Serializable]
public abstract class GlobalSearchResultsModelCollectionGenerated : NodeBase<GlobalSearchResultsModel>
{
}
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
