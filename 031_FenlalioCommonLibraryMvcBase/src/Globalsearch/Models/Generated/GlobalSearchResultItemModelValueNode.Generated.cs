/*
 * Wraps a search result item so it can be held as a value node. Both constructors pass straight
 * through to MVCEntityModelValueNodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object model value node
/// </summary>
[Serializable]
public abstract class GlobalSearchResultItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<GlobalSearchResultItemModel>
{
	public GlobalSearchResultItemModelValueNodeGenerated() : base()
	{
	}
	
	/// <summary>
	/// Hands the given item to the base; this class does no checks of its own.
	/// </summary>
	public GlobalSearchResultItemModelValueNodeGenerated(GlobalSearchResultItemModel value) : base(value)
	{
	}
}
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
