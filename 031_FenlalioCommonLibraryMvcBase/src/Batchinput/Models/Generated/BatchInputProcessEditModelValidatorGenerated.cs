/*
 * Validation hook for the edit model; OnValidate makes no checks and accepts every node by
 * returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessEditModelValidatorGenerated : NodeValidator<BatchInputProcessEditModel>
	{
		protected override bool OnValidate(BatchInputProcessEditModel node)
		{
			Boolean isValid = true;
            return isValid;
		}
	}
}
