/*
 * The generated search-parameter model creates this validator with new in its constructor, so it
 * must stay concrete; its inherited OnValidate returns true for any node.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryParametersModelValidatorGenerated
    {
    }
}
