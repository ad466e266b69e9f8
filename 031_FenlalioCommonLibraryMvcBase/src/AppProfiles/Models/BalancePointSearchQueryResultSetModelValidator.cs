/*
 * The generated result-set model creates this validator in its constructor; its inherited
 * OnValidate returns true for any node without checking fields.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryResultSetModelValidatorGenerated
    {
    }
}
