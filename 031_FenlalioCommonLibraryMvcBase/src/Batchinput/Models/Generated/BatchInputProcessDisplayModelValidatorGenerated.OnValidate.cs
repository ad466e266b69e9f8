/*
 * Validation hook for the display model; OnValidate makes no checks and accepts every node by
 * returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelValidatorGenerated : NodeValidator<BatchInputProcessDisplayModel>
	{
		protected override bool OnValidate(BatchInputProcessDisplayModel node)
		{
			Boolean isValid = true;
			return isValid;
		}
	}
}
