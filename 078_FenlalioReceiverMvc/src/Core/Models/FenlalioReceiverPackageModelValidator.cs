using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{

	/// <summary>
    /// We define validation for this specific model type.
    /// </summary>
	[Serializable]
	public class FenlalioReceiverPackageModelValidator : FenlalioReceiverPackageModelValidatorGenerated
	{

	}

}
