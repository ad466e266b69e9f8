using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Generated validator base for result rows; override OnValidate to add rules.
	/// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel>
    {
        /// <summary>
        /// Performs validation based on predefined rules.
        /// </summary>
        /// <returns>True if succeeded, false if node state was changed.</returns>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel node)
        {
            // No rules are defined, so validation always reports success.
            var stateChanged = true;

            return stateChanged;
        }
    }
}
