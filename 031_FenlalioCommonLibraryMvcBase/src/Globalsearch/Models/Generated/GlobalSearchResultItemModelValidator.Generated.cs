/*
 * Supplies the generated validation hook for search result items. It applies no rule and accepts
 * every item.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object model validation
/// </summary>
[Serializable]
public abstract class GlobalSearchResultItemModelValidatorGenerated : NodeValidator<GlobalSearchResultItemModel>
{
	protected override bool OnValidate(GlobalSearchResultItemModel node)
	{
		// Nothing reads the node and nothing changes retVal, so every item passes, null included.
		bool retVal = true;
		return retVal;
	}
} // class GlobalSearchResultItemModelValidatorGenerated
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
