/*
 * Holds validation for the search parameters model. OnValidate accepts every node by returning
 * true without inspecting it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
	[Serializable()]
	public abstract class GlobalSearchParametersModelValidatorGenerated : NodeValidator<GlobalSearchParametersModel>
	{
		protected override bool OnValidate(GlobalSearchParametersModel node)
		{
			bool retValue = true;
			return retValue;
		}
	}
}
