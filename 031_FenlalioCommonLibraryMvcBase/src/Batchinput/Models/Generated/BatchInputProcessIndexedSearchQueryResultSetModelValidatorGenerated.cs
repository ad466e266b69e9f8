/*
 * Validation hook for the result-set model; OnValidate makes no checks and accepts every node by
 * returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<BatchInputProcessIndexedSearchQueryResultSetModel>
	{
		protected override bool OnValidate(BatchInputProcessIndexedSearchQueryResultSetModel node)
		{
			Boolean isValid = true;
			return isValid;
		}
	}
}
