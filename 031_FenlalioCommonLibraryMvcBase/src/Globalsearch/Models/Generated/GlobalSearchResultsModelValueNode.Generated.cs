/*
 * Wraps a results model so it can be held as a value node. Both constructors forward directly to
 * MVCEntityModelValueNodeBase.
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
public abstract class GlobalSearchResultsModelValueNodeGenerated : MVCEntityModelValueNodeBase<GlobalSearchResultsModel>
{
	public GlobalSearchResultsModelValueNodeGenerated() : base()
	{
	}
	
	/// <summary>
	/// Passes the given model to the base unchanged, with no checks here.
	/// </summary>
	public GlobalSearchResultsModelValueNodeGenerated(GlobalSearchResultsModel value) : base(value)
	{
	}
}
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
