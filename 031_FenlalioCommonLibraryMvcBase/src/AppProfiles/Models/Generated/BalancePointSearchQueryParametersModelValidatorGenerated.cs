using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Generated validator base for the search parameters; subclasses add rules by overriding
	/// OnValidate.
	/// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel>
    {
        /// <summary>
        /// Performs validation based on predefined rules.
        /// </summary>
        /// <returns>True if succeeded, false if node state was changed.</returns>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel node)
        {
            // No rules are defined, so validation always reports success.
            var stateChanged = true;

            return stateChanged;
        }
    }
}
