using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
	/// <summary>
	/// Generated validator for model
	/// </summary>
	[System.Serializable]
	public abstract class DeployedApplicationInfoModelValidatorGenerated : NodeValidator<DeployedApplicationInfoModel>
	{	
		/// <summary>
		/// Executes custom logic for the validation.
		/// </summary>
		/// <param name="node">The node to be validated.</param>
		/// <returns></returns>
		protected override bool OnValidate(DeployedApplicationInfoModel node)
		{
			// No field rules are applied here, so validation of this model always succeeds unless
			// a derived validator adds checks.
			bool isSuccessful = true;
			return isSuccessful;
		}
	}
}
