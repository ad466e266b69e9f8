/*
 * Validation hook for the query parameters model; OnValidate makes no checks and accepts every
 * node by returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<BatchInputProcessIndexedSearchQueryParametersModel>
	{
		protected override bool OnValidate(BatchInputProcessIndexedSearchQueryParametersModel node)
		{
			Boolean isValid = true;
			return isValid;
		}
	}
}
