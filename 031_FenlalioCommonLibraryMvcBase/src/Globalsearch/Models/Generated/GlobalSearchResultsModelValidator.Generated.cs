/*
 * Supplies the generated validation hook for the results model. It applies no rule and accepts
 * every model.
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
public abstract class GlobalSearchResultsModelValidatorGenerated : NodeValidator<GlobalSearchResultsModel>
{
	protected override bool OnValidate(GlobalSearchResultsModel node)
	{
		// retVal is never changed, so every model is valid, null included.
		bool retVal = true;
		return retVal;
	}
} // class GlobalSearchResultsModelValidatorGenerated
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
